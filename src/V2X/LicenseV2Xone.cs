/*
 * The licence check the main window runs at start. It reads the signed permit file (a JSON
 * LicenseFile named license.json beside the program), verifies the base64 ECDSA P-256/SHA-256
 * signature over the UTF-8 payload text with the key V2X.Keys holds, then reads the payload as a
 * LicensePayload and checks that the running process is listed and that now lies within
 * valid_from..valid_to. A missing, malformed or unverified permit is refused; V2X.Keys holds no
 * key, so every permit is.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using V2X.Keys;
using V2X.License;

namespace V2X;

public static class LicenseV2Xone
{
    public const string PermitFileName = "license.json";

    /// <summary>
    /// True only for a permit whose signature verifies and whose process list and validity window
    /// admit this process now; any failure or exception gives false.
    /// </summary>
    public static bool CheckLicense()
    {
        try
        {
            string path = Path.Combine(AppContext.BaseDirectory, PermitFileName);
            if (!File.Exists(path)) return false;

            LicenseFile file = JsonConvert.DeserializeObject<LicenseFile>(File.ReadAllText(path));
            if (file == null || string.IsNullOrEmpty(file.payload) || string.IsNullOrEmpty(file.signature)) return false;
            byte[] signature = Convert.FromBase64String(file.signature);

            // Without the maker's key nothing can be verified.
            byte[] key = PermitKey.PublicKey;
            if (key == null || key.Length == 0) return false;

            using (ECDsa ecdsa = ECDsa.Create())
            {
                ecdsa.ImportSubjectPublicKeyInfo(key, out _);
                if (!ecdsa.VerifyData(Encoding.UTF8.GetBytes(file.payload), signature, HashAlgorithmName.SHA256)) return false;
            }

            LicensePayload payload = JsonConvert.DeserializeObject<LicensePayload>(file.payload);
            if (payload == null) return false;

            // Entries may be written with or without ".exe"; case is ignored.
            string self = Process.GetCurrentProcess().ProcessName;
            if (!(payload.processes ?? Array.Empty<string>()).Any(p => string.Equals(Path.GetFileNameWithoutExtension(p ?? ""), self, StringComparison.OrdinalIgnoreCase))) return false;

            DateTimeStyles utc = DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal;
            if (!DateTimeOffset.TryParse(payload.valid_from, CultureInfo.InvariantCulture, utc, out DateTimeOffset from)) return false;
            if (!DateTimeOffset.TryParse(payload.valid_to, CultureInfo.InvariantCulture, utc, out DateTimeOffset to)) return false;

            DateTimeOffset now = DateTimeOffset.UtcNow;
            return from <= now && now <= to;
        }
        catch
        {
            return false;
        }
    }
}
