/*
 * Forwards play, pause and stop calls to the one ParticleSystem held in particle.
 */
using UnityEngine;

public class ParticleController : MonoBehaviour 
{
	public ParticleSystem particle;

	public void Play()
	{
		particle.Play ();
	}

	public void Pause()
	{
		particle.Pause ();
	}

	public void Stop()
	{
		particle.Stop ();
	}
}
