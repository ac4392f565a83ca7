/*
 * Two values: Next at zero and Restart at one.
 */
using UnityEngine;

public enum State{

	Next,
	Restart
};
