// Stand-in for AVPro Video's MediaPlayer (stubs/, not the plugin's code): no video is decoded, the control holds volume and mute.
namespace RenderHeads.Media.AVProVideo
{
    public enum ErrorCode
    {
        None = 0,
        LoadFailed = 100,
        DecodeFailed = 200,
    }

    public class MediaPlayerEvent
    {
        public enum EventType
        {
            MetaDataReady,
            ReadyToPlay,
            Started,
            FirstFrameReady,
            FinishedPlaying,
            Closing,
            Error,
        }
    }

    public interface IMediaControl
    {
        void SetVolume(float volume);
        void MuteAudio(bool mute);
    }

    public class MediaPlayer : UnityEngine.MonoBehaviour
    {
        /// <summary>Null until the player has opened its media, which happens on Start.</summary>
        public IMediaControl Control { get; private set; }

        void Start()
        {
            if (Control == null)
                Control = new MediaControl();
        }

        private class MediaControl : IMediaControl
        {
            public float volume = 1f;
            public bool muted;

            public void SetVolume(float volume) { this.volume = volume; }
            public void MuteAudio(bool mute) { muted = mute; }
        }
    }
}
