/*
 * Keeps push-topic subscriptions in sync with the option settings and collects incoming messages.
 * Start hooks the Firebase token and message events, applies each MessagingTopics value's current
 * option state, and then listens for later option changes. OnDestroy removes all three handlers.
 * Received messages are appended to a list held by the single surviving instance.
 */
using System.Collections.Generic;
using UnityEngine;
using Firebase.Messaging;

namespace Starter.Messaging
{
    public class FirebaseMessaging : MonoBehaviour
    {
        private static FirebaseMessaging ms_instance;
        private List<FirebaseMessage> m_messageList = new List<FirebaseMessage>();

        public static FirebaseMessaging instance => ms_instance;

        private void Awake()
        {
            // The first instance wins; any later one destroys its own GameObject and skips the
            // rest of Awake.
            if (ms_instance != null)
            {
                Destroy(gameObject);
                return;
            }
            ms_instance = this;
        }

        public void Start()
        {
            Firebase.Messaging.FirebaseMessaging.TokenReceived += OnTokenReceived;
            Firebase.Messaging.FirebaseMessaging.MessageReceived += OnMessageReceived;

            // 옵션 설정에 따른 푸시 토픽 적용
            foreach (MessagingTopics topic in System.Enum.GetValues(typeof(MessagingTopics)))
            {
                // The stored state for every topic is applied before subscribing to changes, so
                // the initial subscriptions match the saved options.
                NotificationSubscriptionChanged(topic, OptionData.instance.IsSubscribed(topic));
            }
            OptionData.instance.NotificationSubscriptionChanged += NotificationSubscriptionChanged;
        }

        private void OnDestroy()
        {
            OptionData.instance.NotificationSubscriptionChanged -= NotificationSubscriptionChanged;
            Firebase.Messaging.FirebaseMessaging.TokenReceived -= OnTokenReceived;
            Firebase.Messaging.FirebaseMessaging.MessageReceived -= OnMessageReceived;
        }

        private void NotificationSubscriptionChanged(MessagingTopics topic, bool subscribe)
        {
            string topicPath = GetTopicPath(topic);
            if (subscribe)
            {
                Firebase.Messaging.FirebaseMessaging.Subscribe(topicPath);
            }
            else
            {
                Firebase.Messaging.FirebaseMessaging.Unsubscribe(topicPath);
            }
        }
        /// <summary>
        /// Maps the listed topics to "/topics/..." paths; any other value falls back to "news",
        /// which has no "/topics/" prefix.
        /// </summary>
        string GetTopicPath(MessagingTopics topic)
        {
            switch (topic)
            {
                case MessagingTopics.Advertisement:
                    return "/topics/advertisement";
                case MessagingTopics.Event:
                    return "/topics/event";
                case MessagingTopics.Important:
                    return "/topics/important";
                case MessagingTopics.Night:
                    return "/topics/night";
            }
            return "news";
        }
        public void OnTokenReceived(object sender, TokenReceivedEventArgs token)
        {
            // The registration token is only logged here and is not stored.
            Debug.Log("Received Registration Token: " + token.Token);
        }

        public void OnMessageReceived(object sender, MessageReceivedEventArgs e)
        {
            Debug.Log("Received a new message from: " + e.Message.From);
            // Each message is appended, and nothing in this class removes entries.
            m_messageList.Add(e.Message);
        }
    }
}
