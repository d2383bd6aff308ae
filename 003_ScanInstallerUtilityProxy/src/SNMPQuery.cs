/*
 * Hand-builds SNMP v1 GET packets in BER form and parses the replies, with one UDP exchange per
 * requested OID over a single connected socket. GetData drives the loop. EncodeGetRequest nests
 * Tlv, EncodeInteger and EncodeOid into the request, and DecodeGetResponse walks the reply with
 * ReadHeader, Skip, ReadInteger and DecodeOid, turning the first binding's value into a string. A
 * timeout, a mismatched request id or a malformed reply throws, and GetData turns that into a
 * logged false for the whole call.
 */
using ScannerDataModels;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ScanInstallerUtilityProxy
{
    /// <summary>
    /// Reads SNMP values from a device into a caller-supplied dictionary whose keys are the OIDs
    /// wanted. Each OID is asked with its own SNMP v1 GET (community "public", UDP 161), so an OID
    /// that the device lacks leaves the caller's default in place.
    /// </summary>
    class SNMPQuery
    {
        private const int SNMP_PORT = 161;
        private const int TIMEOUT_MS = 1500;
        private const String COMMUNITY = "public";

        /// <summary>
        /// False when the device does not answer, or its answer cannot be read. Keys already filled
        /// before the failure keep their new values.
        /// </summary>
        public static bool GetData(String address, ref Dictionary<String, String> props)
        {
            bool ret = true;
            try
            {
                // Only an IP literal is accepted; a host name throws here and the call returns
                // false.
                IPAddress ip = IPAddress.Parse(address);
                using (UdpClient client = new UdpClient(ip.AddressFamily))
                {
                    // After 1500 ms with no reply, Receive throws, which ends the loop for every
                    // remaining OID.
                    client.Client.ReceiveTimeout = TIMEOUT_MS;
                    client.Connect(ip, SNMP_PORT);
                    // The mask keeps the starting id non-negative. Each OID then gets the next id,
                    // so a late reply to an earlier request is rejected by the decoder.
                    int requestId = Environment.TickCount & 0x7FFFFFFF;
                    // The keys are copied first because writing props[oid] while enumerating the
                    // dictionary's own key collection would throw.
                    foreach (String oid in props.Keys.ToList())
                    {
                        requestId++;
                        byte[] request = EncodeGetRequest(requestId, oid);
                        client.Send(request, request.Length);
                        IPEndPoint remote = null;
                        String value = DecodeGetResponse(client.Receive(ref remote), requestId);
                        if (value != null)
                        {
                            props[oid] = value;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(ex, true, 0);
                ret = false;
            }
            return ret;
        }

        private static byte[] EncodeGetRequest(int requestId, String oid)
        {
            // A binding pairs the OID with an empty NULL (05 00), the value slot of a GET.
            byte[] varBind = Tlv(0x30, Tlv(0x06, EncodeOid(oid)), Tlv(0x05));
            // GetRequest PDU (tag A0): request id, error status 0, error index 0, then the binding
            // list, all inside a message with version 0 (SNMP v1) and the community.
            byte[] pdu = Tlv(0xA0, EncodeInteger(requestId), EncodeInteger(0), EncodeInteger(0), Tlv(0x30, varBind));
            return Tlv(0x30, EncodeInteger(0), Tlv(0x04, Encoding.ASCII.GetBytes(COMMUNITY)), pdu);
        }

        private static byte[] Tlv(byte tag, params byte[][] contents)
        {
            byte[] content = contents.SelectMany(c => c).ToArray();
            List<byte> tlv = new List<byte> { tag };
            // Lengths under 128 take one byte; longer ones use 82 and two bytes, e.g. 300 gives 82
            // 01 2C.
            if (content.Length < 0x80)
            {
                tlv.Add((byte)content.Length);
            }
            else
            {
                tlv.AddRange(new byte[] { 0x82, (byte)(content.Length >> 8), (byte)content.Length });
            }
            tlv.AddRange(content);
            return tlv.ToArray();
        }

        private static byte[] EncodeInteger(int value)
        {
            // Reversing gives big-endian order on a little-endian machine, e.g. 5 becomes 00 00 00
            // 05.
            List<byte> bytes = BitConverter.GetBytes(value).Reverse().ToList();
            // Leading bytes that only repeat the sign are dropped.
            while (bytes.Count > 1 && ((bytes[0] == 0 && bytes[1] < 0x80) || (bytes[0] == 0xFF && bytes[1] >= 0x80)))
            {
                // For example, 200 (00 00 00 C8) trims to 00 C8: that zero stays because without
                // it C8 would read as negative. Likewise -1 trims to FF.
                bytes.RemoveAt(0);
            }
            return Tlv(0x02, bytes.ToArray());
        }

        private static byte[] EncodeOid(String oid)
        {
            uint[] arcs = oid.Trim('.').Split('.').Select(uint.Parse).ToArray();
            // The first two arcs share one byte, e.g. 1.3 becomes 43 (2B).
            List<byte> bytes = new List<byte> { (byte)(arcs[0] * 40 + arcs[1]) };
            foreach (uint arc in arcs.Skip(2))
            {
                Stack<byte> base128 = new Stack<byte>();
                uint rest = arc;
                // Base-128 encoding: the low seven bits go in first without the continuation bit,
                // and higher groups go in with 0x80 set. The stack yields them most significant
                // first, e.g. 311 becomes 82 37.
                base128.Push((byte)(rest & 0x7F));
                while ((rest >>= 7) > 0)
                {
                    base128.Push((byte)(0x80 | (rest & 0x7F)));
                }
                bytes.AddRange(base128);
            }
            return bytes.ToArray();
        }

        /// <summary>
        /// The value of the first variable binding, or null when the device reports an error.
        /// </summary>
        private static String DecodeGetResponse(byte[] message, int requestId)
        {
            int pos = 0;
            byte tag;
            ReadHeader(message, ref pos, out tag); // message sequence
            Skip(message, ref pos); // version
            Skip(message, ref pos); // community
            ReadHeader(message, ref pos, out tag); // GetResponse PDU
            // A2 is the GetResponse PDU tag; anything else is rejected.
            if (tag != 0xA2)
                throw new InvalidDataException("Not an SNMP GetResponse.");
            int length = ReadHeader(message, ref pos, out tag);
            if (ReadInteger(message, pos, length) != requestId)
                throw new InvalidDataException("SNMP answer to another request.");
            pos += length;
            length = ReadHeader(message, ref pos, out tag);
            long errorStatus = ReadInteger(message, pos, length);
            pos += length;
            Skip(message, ref pos); // error index
            ReadHeader(message, ref pos, out tag); // variable bindings
            ReadHeader(message, ref pos, out tag); // first binding
            Skip(message, ref pos); // its OID
            // The value's header is read before the error check, so a reply too short to hold it
            // still throws rather than returning null.
            length = ReadHeader(message, ref pos, out tag);
            if (errorStatus != 0)
                return null;

            switch (tag)
            {
                case 0x02:
                case 0x41:
                case 0x42:
                case 0x43:
                    return ReadInteger(message, pos, length).ToString();
                case 0x04:
                    byte[] octets = message.Skip(pos).Take(length).ToArray();
                    // Text stays text; binary octets, such as a MAC address, become hex pairs.
                    if (octets.All(b => b >= 0x20 && b < 0x7F))
                        return Encoding.ASCII.GetString(octets);
                    return String.Join(":", octets.Select(b => b.ToString("X2")));
                case 0x06:
                    return DecodeOid(message, pos, length);
                // IpAddress: its four bytes joined with dots, e.g. C0 A8 01 14 gives 192.168.1.20.
                case 0x40:
                    return String.Join(".", message.Skip(pos).Take(length));
                // Other value types give null, so the caller's default for that OID stays.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Reads a tag and length and leaves pos at the start of the content. Returns the length.
        /// </summary>
        private static int ReadHeader(byte[] message, ref int pos, out byte tag)
        {
            tag = message[pos++];
            int length = message[pos++];
            if (length >= 0x80)
            {
                // Long form: the low seven bits count the length bytes that follow, e.g. 82 01 2C
                // gives 300.
                int count = length & 0x7F;
                length = 0;
                for (int i = 0; i < count; i++)
                {
                    length = (length << 8) | message[pos++];
                }
            }
            if (pos + length > message.Length)
                throw new InvalidDataException("SNMP answer is cut short.");
            return length;
        }

        private static void Skip(byte[] message, ref int pos)
        {
            byte tag;
            int length = ReadHeader(message, ref pos, out tag);
            pos += length;
        }

        private static long ReadInteger(byte[] message, int pos, int length)
        {
            // Starting at -1 when the top bit is set sign-extends the value, e.g. FF gives -1 and
            // 80 gives -128.
            long value = (message[pos] & 0x80) != 0 ? -1 : 0;
            for (int i = 0; i < length; i++)
            {
                value = value * 256 + message[pos + i];
            }
            return value;
        }

        private static String DecodeOid(byte[] message, int pos, int length)
        {
            // The first byte splits back into two arcs, e.g. 43 gives 1.3. Later bytes gather
            // seven bits each until a byte without the top bit ends an arc, e.g. 82 37 gives 311.
            List<ulong> arcs = new List<ulong> { (ulong)(message[pos] / 40), (ulong)(message[pos] % 40) };
            ulong arc = 0;
            for (int i = pos + 1; i < pos + length; i++)
            {
                arc = arc * 128 + (ulong)(message[i] & 0x7F);
                if ((message[i] & 0x80) == 0)
                {
                    arcs.Add(arc);
                    arc = 0;
                }
            }
            return String.Join(".", arcs);
        }
    }
}
