/*
 * Holds the key signed permit files are verified with. The maker's verification key is not part
 * of the project and none is made here, so this holds none and no permit signature verifies.
 */
using System;

namespace V2X.Keys;

public static class PermitKey
{
    /// <summary>
    /// The maker's ECDSA P-256 public key as a DER SubjectPublicKeyInfo. Always empty: the project
    /// does not have that key.
    /// </summary>
    public static byte[] PublicKey => Array.Empty<byte>();
}
