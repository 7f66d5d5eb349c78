/*
 * Tests the fire shared-domain module in three ways. One test boots the module and checks the
 * registered text resource, its embedded zh-Hans JSON and the Fire error-code mapping. One fixes
 * the numbers of the record types. One checks that a reset send message read back as a reset
 * result keeps its values.
 */
using System;
using System.Linq;
using System.Text.Json;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;
using Xunit;
using Zalvotia.Ics.Fire.Enums;
using Zalvotia.Ics.Fire.Localization;
using Zalvotia.Ics.Fire.Reset;

namespace Zalvotia.Ics.Fire.Tests
{
    /// <summary>Fire shared-domain tests.</summary>
    public class FireTests
    {
        [Fact]
        public void Module_registers_texts_and_error_codes()
        {
            using var app = AbpApplicationFactory.Create<FireDomainSharedModule>();
            app.Initialize();
            T Get<T>() where T : class => ((IOptions<T>)app.ServiceProvider.GetService(typeof(IOptions<T>))).Value;

            var fire = Get<AbpLocalizationOptions>().Resources[typeof(FireResource)];
            Assert.Equal(("zh-Hans", typeof(AbpValidationResource)), (fire.DefaultCultureName, fire.BaseResourceTypes.Single()));
            // The file is looked up by joining the resource's single virtual path with the culture
            // file name; if it is missing, reading the stream below throws.
            var json = Get<AbpVirtualFileSystemOptions>().FileSets.Single().GetFileInfo(fire.VirtualJsonPaths.Single() + "/zh-Hans.json");
            Assert.Equal("zh-Hans", JsonDocument.Parse(json.CreateReadStream()).RootElement.GetProperty("culture").GetString());
            Assert.Equal(typeof(FireResource), Get<AbpExceptionLocalizationOptions>()["Fire"]);
        }

        [Fact]
        public void Record_types_keep_stored_numbers()
        {
            // Enum.GetValues returns the values in ascending order, and 2 is skipped, so adding,
            // removing or renumbering a member fails this test.
            Assert.Equal(new[] { 0, 1, 3, 4, 5 }, Enum.GetValues<FireRecordType>().Select(t => (int)t));
        }

        [Fact]
        public void Reset_result_matches_its_message()
        {
            var sent = new FireClientResetSendEto { Id = Guid.NewGuid(), DeviceNo = "F-01", Time = DateTime.Now };
            // The result is built only from the sent message's JSON, so this passes only while
            // both types use matching property names and types for Id, DeviceNo and Time.
            var result = JsonSerializer.Deserialize<FireClientResetResultCto>(JsonSerializer.Serialize(sent));
            Assert.Equal((sent.Id, sent.DeviceNo, sent.Time), (result.Id, result.DeviceNo, result.Time));
        }
    }
}
