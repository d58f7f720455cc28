/*
 * Contract for device management. Both listings take the same GetDevicesInput, and there are
 * single read, create, update and delete calls. ActivateAsync, DeactivateAsync and SetMainAsync
 * take only an id, and the export, token and lookup members match IDeviceActivationsAppService.
 */
using System;
using System.Threading.Tasks;
using Ixtetor.Vcp.Application.Dtos;
using Ixtetor.Vcp.Application.Services;
using Ixtetor.Vcp.Content;
using Ixtetor.Vcp.IdentityDevice.Shared;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public interface IDevicesAppService :
        IApplicationService
    {
        Task<PagedResultDto<DeviceDto>> GetListAsync(GetDevicesInput input);

        /// <summary>
        /// Takes the same filter as GetListAsync, but each result is a DeviceFullInfoDto, which
        /// carries ApnToken.
        /// </summary>
        Task<PagedResultDto<DeviceFullInfoDto>> GetFullInfoListAsync(GetDevicesInput input);

        Task<DeviceDto> GetAsync(Guid id);

        Task ActivateAsync(Guid id);

        Task DeactivateAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DeviceDto> CreateAsync(DeviceCreateDto input);

        Task<DeviceDto> UpdateAsync(Guid id, DeviceUpdateDto input);

        Task<IRemoteStreamContent> GetListAsExcelFileAsync(DeviceExcelDownloadDto input);

        Task<DownloadTokenResultDto> GetDownloadTokenAsync();

        Task<PagedResultDto<LookupDto<Guid?>>> GetUserLookupAsync(LookupRequestDto input);

        /// <summary>
        /// Only the target id is passed; nothing in the signature names another device.
        /// </summary>
        Task SetMainAsync(Guid id);
    }
}
