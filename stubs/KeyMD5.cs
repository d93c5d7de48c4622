// Stand-in for the maker's licence scheme (KeyMD5), which can't be had here. It decodes no product
// key: every key is refused (""), so IDSTUDIO stays 0 and the service runs unlicensed.
namespace ValbeFen
{
    public static class KeyMD5
    {
        public static string DecryptPK(string productKey)
        {
            return "";
        }
    }
}
