/*
 * With no arguments, prints the module load order, the permission tree and the permission names.
 * With one argument, it treats that argument as a DTO class name, reads JSON from standard input
 * into that type, echoes it back and lists its validation errors. The exit code is 0 for the
 * listing or a valid DTO, 1 for an invalid DTO and 2 for an unknown name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using Ixtetor.Vcp.Authorization.Permissions;
using Ixtetor.Vcp.IdentityDevice;
using Ixtetor.Vcp.IdentityDevice.Devices;
using Ixtetor.Vcp.IdentityDevice.Permissions;
using Ixtetor.Vcp.Modularity;

if (args.Length == 0)
{
    Console.WriteLine("Modules in load order:");
    var modules = new List<Type>();
    // The module tests fix the dependency list, so this prints
    // VcpIdentityApplicationContractsModule, then IdentityDeviceSharedApplicationContractsModule,
    // and the starting module last.
    Load(typeof(IdentityDeviceApplicationContractsModule), modules);
    foreach (var module in modules)
    {
        Console.WriteLine($"  {module.FullName}");
    }

    Console.WriteLine("Permissions:");
    var context = new PermissionDefinitionContext();
    new IdentityDevicePermissionDefinitionProvider().Define(context);
    foreach (var group in context.Groups.Values)
    {
        Console.WriteLine($"  {group.Name} ({group.DisplayName?.Name})");
        foreach (var permission in group.Permissions)
        {
            Print(permission, "    ");
        }
    }

    Console.WriteLine("IdentityDevicePermissions.GetAll():");
    foreach (var name in IdentityDevicePermissions.GetAll())
    {
        Console.WriteLine($"  {name}");
    }

    return 0;
}

var dtoNamespace = typeof(DeviceCreateDto).Namespace;
// Only the class name comes from the argument: DeviceSettingDto is looked up as DeviceCreateDto's
// namespace plus ".DeviceSettingDto" in that assembly, and no match gives null.
var dtoType = typeof(DeviceCreateDto).Assembly.GetType($"{dtoNamespace}.{args[0]}");
if (dtoType == null)
{
    Console.Error.WriteLine($"There is no DTO named {args[0]} in {dtoNamespace}.");
    return 2;
}

// Case-insensitive names let "deviceId" fill DeviceId, and the enum converter reads and writes
// enum values by name, such as "Tablet".
var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true, WriteIndented = true, Converters = { new JsonStringEnumConverter() } };
var dto = JsonSerializer.Deserialize(Console.In.ReadToEnd(), dtoType, options);
Console.WriteLine(JsonSerializer.Serialize(dto, dtoType, options));

var results = new List<ValidationResult>();
// validateAllProperties makes length and range attributes run too, not only Required.
var valid = Validator.TryValidateObject(dto, new ValidationContext(dto), results, validateAllProperties: true);
foreach (var result in results)
{
    Console.WriteLine($"{string.Join(", ", result.MemberNames)}: {result.ErrorMessage}");
}

Console.WriteLine(valid ? "valid" : "invalid");
return valid ? 0 : 1;

static void Load(Type module, List<Type> loaded)
{
    if (loaded.Contains(module))
    {
        return;
    }

    // A module without DependsOn is a leaf. Dependencies are added before the module itself, and
    // the Contains check stops a module reached twice from being listed twice.
    foreach (var dependency in module.GetCustomAttribute<DependsOnAttribute>()?.DependedTypes ?? Type.EmptyTypes)
    {
        Load(dependency, loaded);
    }

    loaded.Add(module);
}

static void Print(PermissionDefinition permission, string indent)
{
    var features = permission.RequiredGlobalFeatures.Select(feature => feature.Name).ToList();
    Console.WriteLine($"{indent}{permission.Name} ({permission.DisplayName?.Name})"
        + (features.Count == 0 ? "" : $" requires {string.Join(", ", features)}"));
    foreach (var child in permission.Children)
    {
        Print(child, indent + "  ");
    }
}
