// Replacement for Xamarin.Essentials' VersionTracking, whose net10 build throws: the version of
// the running program.
using System.Reflection;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        public static string CurrentVersion
        {
            get { return (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version?.ToString(); }
        }
    }
}
