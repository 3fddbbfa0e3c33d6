// Stands in for the licence server that RegisterWindow asks to activate a key. It always refuses:
// it knows no key format and has no way to accept.
namespace Licensing
{
    public static class LicenceServer
    {
        public static bool Activate(string email, string key, out string reply)
        {
            reply = "The licence server refused this key.";
            return false;
        }
    }
}
