// Stand-in for Plugin.FirebasePushNotification (not served by NuGet here): no push service is
// reached; Subscribe records the topic.
namespace Plugin.FirebasePushNotification
{
    public static class CrossFirebasePushNotification
    {
        public static PushNotification Current { get; } = new PushNotification();
    }

    public class PushNotification
    {
        readonly List<string> _topics = new List<string>();

        public string[] SubscribedTopics
        {
            get { lock (_topics) return _topics.ToArray(); }
        }

        public void Subscribe(string topic)
        {
            lock (_topics)
                if (!_topics.Contains(topic))
                    _topics.Add(topic);
        }
    }
}
