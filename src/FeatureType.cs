/*
 * Three serializable feature types: Mountains, Hills and Plateaus, numbered 0 to 2.
 */
using UnityEngine;

[System.Serializable]
public enum FeatureType
{
	Mountains                = 0,
	Hills                    = 1,
	Plateaus                 = 2,
}
