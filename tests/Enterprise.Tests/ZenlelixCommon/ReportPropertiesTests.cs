/*
 * Round-trips report delivery and execution settings through their serialized string, using
 * GetSerializedString and GetInstance, and checks the FTP helpers for security and address
 * building. GetInstance accepts null or the JSON literal "null" and returns default settings for
 * them.
 */
using System;
using System.Collections.Generic;
using Xunit;
using Zenlelix.Common.Reporting;
using static Zenlelix.Common.Enumerations;

namespace Enterprise.Tests.ZenlelixCommon
{
    public class ReportPropertiesTests
    {
        [Fact]
        public void Delivery_settings_survive_their_JSON_and_build_the_FTP_address()
        {
            // The settings are serialized and read back, so the asserts check what survives
            // storage and not the object built here.
            var stored = new ReportDeliveryProperties
            {
                Email = new EmailDelivery { EmailAddresses = new[] { "ann@shop.example" } },
                Ftp = new FtpDelivery { FtpDeliveryType = FtpDeliveryType.Sftp, Address = "files.shop.example/reports", Username = "ann", Password = "secret" },
            }.GetSerializedString();

            var delivery = ReportDeliveryProperties.GetInstance(stored);

            Assert.True(delivery.HasDelivery);
            Assert.Equal(new[] { "ann@shop.example" }, delivery.Email.EmailAddresses);
            Assert.True(delivery.Ftp.IsSecure());
            // An address with no scheme gets the scheme of the delivery type put in front of it.
            Assert.Equal(new Uri("sftp://files.shop.example/reports"), delivery.Ftp.GetAddressUri());

            // A null string gives settings with no delivery.
            Assert.False(ReportDeliveryProperties.GetInstance(null).HasDelivery);
            // This case sets a username, a whitespace-only password and no delivery type, and
            // IsSecure returns false.
            Assert.False(new FtpDelivery { Username = "ann", Password = " " }.IsSecure());
            // A scheme already in the address is replaced by the delivery type's scheme, while the
            // host, port and path are kept.
            Assert.Equal(new Uri("ftps://files.shop.example:2121/out"),
                new FtpDelivery { FtpDeliveryType = FtpDeliveryType.Ftps, Address = "sftp://files.shop.example:2121/out" }.GetAddressUri());
            // The replacement also works the other way, with ftp becoming sftp.
            Assert.Equal(new Uri("sftp://files.shop.example/out"),
                new FtpDelivery { FtpDeliveryType = FtpDeliveryType.Sftp, Address = "ftp://files.shop.example/out" }.GetAddressUri());
        }

        [Fact]
        public void Execution_settings_survive_their_JSON_explicit_nulls_included()
        {
            // The nulls are set explicitly, so the test shows that they load back as null and are
            // not turned into defaults.
            var stored = new ReportExecutionProperties
            {
                TimeoutMinutes = 20,
                RunTime = null,
                RenderOptions = new ReportRenderOptions { FieldDelimiter = '|', EncodingType = null, NoHeaders = true },
                ReportParameters = new Dictionary<string, string> { { ReportGlobalParameters.USER_ID, "42" } },
            }.GetSerializedString();

            var execution = ReportExecutionProperties.GetInstance(stored);

            Assert.Equal(20, execution.TimeoutMinutes);
            Assert.Null(execution.RunTime);
            Assert.Equal('|', execution.RenderOptions.FieldDelimiter);
            Assert.Null(execution.RenderOptions.EncodingType);
            // The USER_ID constant is the key "UserId".
            Assert.Equal("42", execution.ReportParameters["UserId"]);

            // The literal "null" gives fresh defaults: a non-null RunTime and an empty parameter
            // dictionary, unlike the explicit null above.
            var fresh = ReportExecutionProperties.GetInstance("null");
            Assert.NotNull(fresh.RunTime);
            Assert.Empty(fresh.ReportParameters);
        }
    }
}
