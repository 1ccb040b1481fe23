/*
 * Message describing a connected instrument client: its model, serial number, driver version,
 * platform and free-form string metadata, along with the base message ids.
 */
using System.Collections.Generic;

namespace Brimerel.Adapt.Signature.Contracts.UdaMessages
{
    public class ClientInfoPub
        : UDAMessageBase
    {
        public string InstrumentModel { get; set; }

        public string SerialNumber { get; set; }
        public string DriverVersion { get; set; }

        public Dictionary<string, string> Metadata { get; set; }

        public string InstrumentPlatform { get; set; }
    }
}
