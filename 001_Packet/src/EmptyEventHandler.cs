/*
 * Offers a StopSound method that does nothing when called.
 */
using UnityEngine;

public class EmptyEventHandler : MonoBehaviour
{	
	public void StopSound()
	{	
		
	}	
}
