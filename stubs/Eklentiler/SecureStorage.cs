// Stand-in for Xamarin.Essentials' SecureStorage (the phone's keystore-backed store; the package's
// net10 build throws): the values are kept in memory for the run.
namespace Xamarin.Essentials
{
    public static class SecureStorage
    {
        static readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public static Task<string> GetAsync(string key)
        {
            lock (_values)
                return Task.FromResult(_values.TryGetValue(key, out var value) ? value : null);
        }

        public static Task SetAsync(string key, string value)
        {
            lock (_values)
                _values[key] = value;
            return Task.CompletedTask;
        }
    }
}
