/*
 * Message carrying signature text and a flag that tells whether that text is compressed.
 */
namespace Brimerel.Adapt.Signature.Contracts.UdaMessages
{
    public class SignaturePub
        : UDAMessageBase
    {
        /// <summary>
        /// The parameterless constructor lets the message factory's new() constraint create this
        /// type.
        /// </summary>
        public SignaturePub()
        {

        }

        /// <summary>
        /// Compressed defaults to true, so callers sending uncompressed text must pass false
        /// explicitly.
        /// </summary>
        public SignaturePub(string text, bool compressed = true)
        {
            Text = text;
            Compressed = compressed;
        }

        public string Text { get; set; }
        public bool Compressed { get; set; }
    }
}
