/*
 * An empty MonoBehaviour component that adds no behaviour of its own.
 */
using UnityEngine;
using UnityEngine.Advertisements;
public class UnityAdsHelper : MonoBehaviour 
{
	
}
