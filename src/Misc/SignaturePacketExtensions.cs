/*
 * Turns a prefixed specification such as "sig:Door" into a full URI by looking up the text before
 * the first colon in the packet's ContextMap and putting that mapped value in front of the rest.
 */
using System;
using Brimerel.Adapt.Signature.Contracts.Signature;

namespace Brimerel.Adapt.Signature.Contracts.Misc
{
    public static class SignaturePacketExtensions
    {
        public static string FullUriSpecification(this SignaturePacket signaturePacket, string specification)
        {
            if (signaturePacket.ContextMap.Count > 0 && specification != null && specification.Contains(":"))
            {
                // Only the first colon splits: "sig:a:b" with sig mapped to "base/" gives
                // "base/a:b". An empty map, a null or colon-free input, or an unknown prefix
                // returns the input unchanged.
                int indexOf = specification.IndexOf(":");
                String key_prefix = specification.Substring(0, indexOf);
                String key_middle = specification.Substring(indexOf + 1);
                if (signaturePacket.ContextMap.ContainsKey(key_prefix))
                {
                    return signaturePacket.ContextMap[key_prefix] + key_middle;
                }
            }
            return specification;
        }

    }
}
