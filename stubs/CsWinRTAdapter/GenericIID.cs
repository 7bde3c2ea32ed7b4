// Stand-in (adapter): the served WinRT.Runtime keeps the IID computation for parameterized interfaces
// (its GuidGenerator.CreateIIDForGenericType) internal. This is the same WinRT rule: a version-5 UUID
// (SHA-1) over the WinRT parameterized-interface namespace and the UTF-8 type signature.
using System;
using System.Security.Cryptography;
using System.Text;

namespace WinRT
{
    public static class GenericIID
    {
        private static readonly byte[] PinterfaceNamespace = { 0x11, 0xf4, 0x7a, 0xd5, 0x7b, 0x73, 0x42, 0xc0, 0xab, 0xae, 0x87, 0x8b, 0x1e, 0x16, 0xad, 0xee };

        public static Guid CreateIIDForGenericType(string signature)
        {
            byte[] data = new byte[PinterfaceNamespace.Length + Encoding.UTF8.GetByteCount(signature)];
            PinterfaceNamespace.CopyTo(data, 0);
            Encoding.UTF8.GetBytes(signature, 0, signature.Length, data, PinterfaceNamespace.Length);
            byte[] hash = SHA1.HashData(data);
            hash[6] = (byte)((hash[6] & 0x0F) | 0x50);
            hash[8] = (byte)((hash[8] & 0x3F) | 0x80);
            return new Guid((hash[0] << 24) | (hash[1] << 16) | (hash[2] << 8) | hash[3], (short)((hash[4] << 8) | hash[5]), (short)((hash[6] << 8) | hash[7]),
                hash[8], hash[9], hash[10], hash[11], hash[12], hash[13], hash[14], hash[15]);
        }
    }
}
