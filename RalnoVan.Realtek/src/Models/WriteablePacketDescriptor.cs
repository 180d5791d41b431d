/*
 * Extends ManagedPacketDescriptor with a settable byte array for the packet's raw bytes, which the
 * property stores by reference.
 */
using Infrastructure.Enums;
using Infrastructure.Models;

namespace RalnoVan.Realtek.Models
{
    public class WriteablePacketDescriptor : ManagedPacketDescriptor
    {
        private byte[] ItsBytes;

        public byte[] ItsPacketBytes { get { return ItsBytes; } set { ItsBytes = value; } }

    }
}
