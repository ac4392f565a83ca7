/*
 * Two sizing axes: Width is zero and Height is one.
 */
using UnityEngine;

public enum SizeBy{

	Width,
	Height
};
