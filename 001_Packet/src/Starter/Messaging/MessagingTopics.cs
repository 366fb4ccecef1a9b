/*
 * Enumerates four messaging topics: important, event, advertisement and night messages.
 */
using UnityEngine;

namespace Starter.Messaging
{
	public enum MessagingTopics
	{
		Important,
		Event,
		Advertisement,
		Night,
	}

}
