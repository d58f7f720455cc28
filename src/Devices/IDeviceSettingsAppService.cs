/*
 * Contract to read and save DeviceSettingDto as a single object.
 */
using System.Threading.Tasks;
using Ixtetor.Vcp.Application.Services;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public interface IDeviceSettingsAppService: IApplicationService
    {
        Task<DeviceSettingDto> GetAsync();

        Task updateAsync(DeviceSettingDto input);
    }
}
