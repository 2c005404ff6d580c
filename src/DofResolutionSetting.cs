/*
 * Three serializable resolution levels for Dof: Low, Normal and High, numbered 0 to 2.
 */
using UnityEngine;

[System.Serializable]
public enum DofResolutionSetting
{
	Low    = 0,
	Normal = 1,
	High   = 2,
}
