/*
 * Runs an action once after the given seconds, using a coroutine owned by the given behaviour.
 */
using UnityEngine;
using System;
using System.Collections;

public class Timer
{
	public static void Schedule (MonoBehaviour behaviour, float seconds, Action action)
	{
		behaviour.StartCoroutine (Wait (seconds, action));
	}

	static IEnumerator Wait (float seconds, Action action)
	{
		yield return new WaitForSeconds (seconds);
		action ();
	}
}
