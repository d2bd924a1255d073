namespace belmeTix.Mobile.Common
{
    /// <summary>
    /// Base of the SHA-256 hash classes; the digest itself comes from the framework.
    /// </summary>
    public abstract class SHA256
    {
        protected byte[] MessageSHA256(byte[] buffer)
        {
            using (System.Security.Cryptography.SHA256 sha = System.Security.Cryptography.SHA256.Create())
            {
                return sha.ComputeHash(buffer);
            }
        }
    }
}
