/*
 * Checks that every display key has non-blank English text in the embedded en.json resource. The
 * keys come from the permission group, its permissions and the Display attributes on
 * DeviceSettingDto.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using Ixtetor.Vcp.Authorization.Permissions;
using Ixtetor.Vcp.IdentityDevice.Devices;
using Ixtetor.Vcp.IdentityDevice.Localization;
using Ixtetor.Vcp.IdentityDevice.Permissions;
using Xunit;

namespace Ixtetor.Vcp.IdentityDevice.Tests;

public class LocalizationTests
{
    [Fact]
    public void Every_display_key_has_an_english_text()
    {
        var context = new PermissionDefinitionContext();
        new IdentityDevicePermissionDefinitionProvider().Define(context);
        var group = context.Groups.Values.Single();
        // Prepend puts each permission ahead of its direct children, and the group's own name goes
        // first; only two levels are visited.
        var displayNames = group.Permissions.SelectMany(permission => permission.Children.Prepend(permission))
            .Select(permission => permission.DisplayName)
            .Prepend(group.DisplayName)
            .ToList();
        Assert.All(displayNames, displayName => Assert.Equal(typeof(IdentityDeviceResource), displayName.ResourceType));
        var keys = displayNames.Select(displayName => displayName.Name)
            .Concat(typeof(DeviceSettingDto).GetProperties().Select(property => property.GetCustomAttribute<DisplayAttribute>().Name));

        // The file must be embedded under exactly this manifest name; otherwise the stream is null
        // and deserializing it throws.
        using var stream = typeof(IdentityDeviceResource).Assembly
            .GetManifestResourceStream("Ixtetor.Vcp.IdentityDevice.Localization.IdentityDevice.en.json");
        var json = JsonSerializer.Deserialize<JsonElement>(stream);
        // The resource is expected to hold a "culture" string and a "texts" object that maps each
        // key to its text.
        var texts = json.GetProperty("texts").Deserialize<Dictionary<string, string>>();

        Assert.Equal("en", json.GetProperty("culture").GetString());
        // A missing key gives null from GetValueOrDefault, which fails the check, and the key is
        // reported as the message.
        Assert.All(keys, key => Assert.False(string.IsNullOrWhiteSpace(texts.GetValueOrDefault(key)), key));
    }
}
