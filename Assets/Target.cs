/*
 * Runs as a coroutine when something enters this object's trigger. It bursts 30 randomly colored
 * particles at the target, waits one frame, then moves the target to a random point within
 * minX..maxX and minY..maxY at z 0.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class Target : MonoBehaviour
{
	public float minX = -5;

	public float maxX = 8;

	public float minY = -4;

	public float maxY = 4;

	public ParticleSystem hitEffect;

	public virtual IEnumerator OnTriggerEnter()
	{
		hitEffect.transform.position = transform.position;
		hitEffect.startColor = new Color(UnityEngine.Random.Range(0f, 1f), UnityEngine.Random.Range(0f, 1f), UnityEngine.Random.Range(0f, 1f));
		hitEffect.Emit(30);
		yield return null;
		Vector3 pos = new Vector3(UnityEngine.Random.Range(minX, maxX), UnityEngine.Random.Range(minY, maxY), 0);
		transform.position = pos;
	}
}
