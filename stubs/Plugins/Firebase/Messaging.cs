// Stand-in for Firebase Cloud Messaging (stubs/, not the Firebase SDK): no push service, topics are kept locally.
using System;
using System.Collections.Generic;

namespace Firebase.Messaging
{
    public class FirebaseMessage
    {
        public string From { get; set; }
        public string MessageId { get; set; }
        public IDictionary<string, string> Data { get; set; } = new Dictionary<string, string>();
    }

    public class TokenReceivedEventArgs : EventArgs
    {
        public string Token { get; private set; }
        public TokenReceivedEventArgs(string token) { Token = token; }
    }

    public class MessageReceivedEventArgs : EventArgs
    {
        public FirebaseMessage Message { get; private set; }
        public MessageReceivedEventArgs(FirebaseMessage message) { Message = message; }
    }

    public static class FirebaseMessaging
    {
        static readonly HashSet<string> topics = new HashSet<string>();

        /// <summary>
        /// Nothing in this stub raises these two events; the SDK raises them when a registration
        /// token or a push message arrives.
        /// </summary>
        public static event EventHandler<TokenReceivedEventArgs> TokenReceived;
        public static event EventHandler<MessageReceivedEventArgs> MessageReceived;

        public static IEnumerable<string> Topics { get { return topics; } }

        public static void Subscribe(string topic) { topics.Add(topic); }

        public static void Unsubscribe(string topic) { topics.Remove(topic); }
    }
}
