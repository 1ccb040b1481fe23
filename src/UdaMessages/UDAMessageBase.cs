/*
 * Base class for the messages, holding a message id and a correlation id, plus a generic factory
 * that creates any derived message with a fresh id.
 */
using System;

namespace Brimerel.Adapt.Signature.Contracts.UdaMessages
{
    public class UDAMessageBase
    {
        public string MessageId { get; set; }
        public string CorrelationId { get; set; }
    }

    public static class UDAMessageFactory<T>
        where T : UDAMessageBase, new()
    {
        /// <summary>
        /// Each call assigns a new GUID string as MessageId; CorrelationId is copied from the
        /// argument and stays null when it is omitted.
        /// </summary>
        public static T Create(string correlationId = null)
        {
            var msg = new T();
            msg.MessageId = Guid.NewGuid().ToString();
            msg.CorrelationId = correlationId;
            return msg;
        }
    }
}
