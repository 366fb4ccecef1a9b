/*
 * Forwards media player events to UnityEvents assigned in the inspector. OnEvent has the player
 * event callback signature and invokes the UnityEvent that matches the event type.
 */
using UnityEngine;
using UnityEngine.Events;
using RenderHeads.Media.AVProVideo;

public class AVProEventListener : MonoBehaviour
{
    public UnityEvent ReadyToPlay;
    public UnityEvent FirstFrameReady;
    public UnityEvent Started;
    public UnityEvent FinishedPlaying;
    public UnityEvent Error;
    
	public void OnEvent(MediaPlayer player, MediaPlayerEvent.EventType eventType, ErrorCode err)
	{
        // Event types other than these five are ignored, and the player and error code arguments
        // are never read.
        switch(eventType)
        {
			case MediaPlayerEvent.EventType.FirstFrameReady:
				FirstFrameReady.Invoke();
				break;
			case MediaPlayerEvent.EventType.ReadyToPlay:
				ReadyToPlay.Invoke();
				break;
			case MediaPlayerEvent.EventType.Started:
				Started.Invoke();
				break;
			case MediaPlayerEvent.EventType.FinishedPlaying:
				FinishedPlaying.Invoke();
                break;
            case MediaPlayerEvent.EventType.Error:
                Error.Invoke();
                break;
        }
	}
}
