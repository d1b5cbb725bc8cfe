/*
 * Holds the payload, signature and creation time of a signed permit file.
 */
namespace V2X.License;

public sealed class LicenseFile
{
    public string payload { get; set; } = "";
    public string signature { get; set; } = "";
    public string created_utc { get; set; } = "";
}
