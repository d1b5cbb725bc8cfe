/*
 * Holds permit payload fields: issuer, subject, allowed processes, validity window and digest.
 * Each member starts empty, never null.
 */
using System;

namespace V2X.License;

public sealed class LicensePayload
{
    public string issuer { get; set; } = "";
    public string subject { get; set; } = "";
    public string[] processes { get; set; } = Array.Empty<string>();
    public string valid_from { get; set; } = "";
    public string valid_to { get; set; } = "";
    public string digest { get; set; } = "";
}
