/*
 * The licence check refuses a missing permit file, a malformed one, and a well-formed
 * permit for this process and this time whose signature was not made with the maker's key.
 */
using System;
using System.Diagnostics;
using System.IO;
using Newtonsoft.Json;
using V2X;
using V2X.License;
using Xunit;

namespace PCAPView.Tests
{
    public class LicenseTests : IDisposable
    {
        /// <summary>
        /// The permit path the checker's file name gives in the application base directory; each
        /// test here writes or deletes this one file.
        /// </summary>
        private readonly string _permit = Path.Combine(AppContext.BaseDirectory, LicenseV2Xone.PermitFileName);

        /// <summary>
        /// xUnit builds a new instance for each test and disposes it afterwards, so a permit
        /// written by one test is gone before the next runs; File.Delete does not throw when the
        /// file is already absent.
        /// </summary>
        public void Dispose() => File.Delete(_permit);

        [Fact]
        public void Missing_permit_file_is_refused()
        {
            // Deleted first so a permit left in the base directory cannot make the check pass.
            File.Delete(_permit);
            Assert.False(LicenseV2Xone.CheckLicense());
        }

        [Fact]
        public void Malformed_permit_file_is_refused()
        {
            // Truncated JSON: the payload key has no value and the object never closes.
            File.WriteAllText(_permit, "{ \"payload\": ");
            Assert.False(LicenseV2Xone.CheckLicense());
        }

        [Fact]
        public void Permit_not_signed_with_the_makers_key_is_refused()
        {
            // Apart from the signature the payload fits: it names the running process and covers a
            // window from one day ago to one day ahead, so the signature is what the refusal has
            // to rest on.
            var payload = new LicensePayload
            {
                issuer = "test",
                subject = "test",
                processes = new[] { Process.GetCurrentProcess().ProcessName },
                valid_from = DateTime.UtcNow.AddDays(-1).ToString("o"),
                valid_to = DateTime.UtcNow.AddDays(1).ToString("o"),
            };
            // The envelope holds the serialised payload and a signature that the maker's key did
            // not produce.
            var file = new LicenseFile
            {
                payload = JsonConvert.SerializeObject(payload),
                signature = Convert.ToBase64String(new byte[64]),
                created_utc = DateTime.UtcNow.ToString("o"),
            };
            File.WriteAllText(_permit, JsonConvert.SerializeObject(file));

            Assert.False(LicenseV2Xone.CheckLicense());
        }
    }
}
