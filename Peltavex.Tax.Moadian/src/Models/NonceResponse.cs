/*
 * Receives the deserialized nonce reply; property names mirror the JSON keys.
 */
namespace Peltavex.Tax.Moadian.Models
{
    public class NonceResponse
    {
        public string nonce { get; set; }
        public string expDate { get; set; }
    }
}
