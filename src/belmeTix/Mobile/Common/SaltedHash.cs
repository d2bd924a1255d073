using System;
using System.Text;

namespace belmeTix.Mobile.Common
{
    /// <summary>
    /// Password check against a stored salted hash: the Base64 text of the SHA-256 digest of the
    /// password followed by its salt, both as UTF-8.
    /// </summary>
    public class SaltedHash
    {
        public static bool VerifyHashString(string password, string hash, string salt)
        {
            if (password == null || hash == null || salt == null)
            {
                return false;
            }
            byte[] digest = new SHA256Managed().ComputeHash(Encoding.UTF8.GetBytes(password + salt));
            return Convert.ToBase64String(digest) == hash;
        }
    }
}
