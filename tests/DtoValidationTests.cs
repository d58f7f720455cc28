/*
 * Checks the data-annotation limits on the device DTOs. Each test builds an instance that passes,
 * then breaks fields at their limits and asserts exactly which members fail. InvalidMembers makes
 * the same validator call as the example program.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Ixtetor.Vcp.IdentityDevice.Devices;
using Xunit;

namespace Ixtetor.Vcp.IdentityDevice.Tests;

public class DtoValidationTests
{
    /// <summary>
    /// Returns the failing member names sorted, so assertions do not depend on reporting order; an
    /// empty array means the object is valid.
    /// </summary>
    private static string[] InvalidMembers(object dto)
    {
        var results = new List<ValidationResult>();
        Validator.TryValidateObject(dto, new ValidationContext(dto), results, validateAllProperties: true);
        return results.SelectMany(result => result.MemberNames).OrderBy(name => name).ToArray();
    }

    [Fact]
    public void Device_create_input_defaults_and_string_limits()
    {
        var device = new DeviceCreateDto { UserId = Guid.NewGuid(), DeviceId = "0123456789", Name = "Phone", Os = "Android", Model = "Pixel" };

        Assert.Empty(InvalidMembers(device));
        Assert.Equal(DeviceType.Mobile, device.Type);
        Assert.False(device.IsActive);

        device.DeviceId = "012345678";
        device.Name = "";
        // The expected names are listed in sorted order to match InvalidMembers.
        Assert.Equal(new[] { "DeviceId", "Name" }, InvalidMembers(device));
    }

    [Fact]
    public void Activation_inputs_reject_a_short_ref_id()
    {
        var create = new DeviceActivationCreateDto { DeviceId = "0123456789", DeviceName = "Phone", DeviceOs = "Android", DeviceModel = "Pixel", RefId = "0123456789" };
        var update = new DeviceActivationUpdateDto { DeviceName = "Phone", DeviceOs = "Android", DeviceModel = "Pixel", RefId = "0123456789" };
        Assert.Empty(InvalidMembers(create));
        Assert.Empty(InvalidMembers(update));

        // The chained assignment gives both DTOs the same 9-character RefId, which fails where 10
        // characters passed.
        create.RefId = update.RefId = "012345678";
        Assert.Equal(new[] { "RefId" }, InvalidMembers(create));
        Assert.Equal(new[] { "RefId" }, InvalidMembers(update));
    }

    [Fact]
    public void Device_settings_reject_out_of_range_counts_and_long_templates()
    {
        // MaxDeviceCount 20 and a 100-character template pass, while 21 and 101 characters fail
        // below.
        var settings = new DeviceSettingDto { MaxDeviceCount = 20, MaxPairedUserCount = 100, LockoutMaxFailedAccessAttempts = 5, ActivationCodeTemplate = new string('x', 100) };
        Assert.Empty(InvalidMembers(settings));

        settings.MaxDeviceCount = 21;
        settings.ActivationCodeTemplate = new string('x', 101);
        Assert.Equal(new[] { "ActivationCodeTemplate", "MaxDeviceCount" }, InvalidMembers(settings));
    }
}
