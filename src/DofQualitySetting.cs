/*
 * Three serializable quality levels for Dof, numbered 0 (Low) to 2 (High).
 */
using UnityEngine;
using System;


[System.Serializable]
public enum DofQualitySetting
{
	Low    = 0,
	Medium = 1,
	High   = 2,
}
