/*
 * Contract for the activation service: a paged list filtered by GetDeviceActivationsInput, plus
 * single read, create, update, delete, an Excel export, a download token and a user lookup. The
 * export input has a DownloadToken field, and GetDownloadTokenAsync is the member here that yields
 * a DownloadTokenResultDto.
 */
using System;
using System.Threading.Tasks;
using Ixtetor.Vcp.Application.Dtos;
using Ixtetor.Vcp.Application.Services;
using Ixtetor.Vcp.Content;
using Ixtetor.Vcp.IdentityDevice.Shared;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public interface IDeviceActivationsAppService :
        IApplicationService
    {
        Task<PagedResultDto<DeviceActivationDto>> GetListAsync(GetDeviceActivationsInput input);

        Task<DeviceActivationDto> GetAsync(Guid id);

        Task DeleteAsync(Guid id);

        Task<DeviceActivationDto> CreateAsync(DeviceActivationCreateDto input);

        Task<DeviceActivationDto> UpdateAsync(Guid id, DeviceActivationUpdateDto input);

        Task<IRemoteStreamContent> GetListAsExcelFileAsync(DeviceActivationExcelDownloadDto input);

        Task<DownloadTokenResultDto> GetDownloadTokenAsync();

        /// <summary>
        /// Lookup entries are keyed by a nullable Guid.
        /// </summary>
        Task<PagedResultDto<LookupDto<Guid?>>> GetUserLookupAsync(LookupRequestDto input);
    }
}
