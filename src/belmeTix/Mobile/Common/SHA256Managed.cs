/*
 * ComputeHash passes the buffer to the inherited MessageSHA256 method and keeps the result in a
 * field before returning it.
 */
namespace belmeTix.Mobile.Common
{
    public sealed class SHA256Managed : SHA256
    {
        private byte[] hash = null;

        public SHA256Managed()
        {

        }

        public byte[] ComputeHash(byte[] buffer)
        {
            hash = MessageSHA256(buffer);
            return hash;
        }
    }
}
