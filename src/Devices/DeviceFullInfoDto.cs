/*
 * Device read model returned by GetFullInfoListAsync. Compared with DeviceDto it adds ApnToken and
 * drops UserName and ConcurrencyStamp.
 */
using System;
using Ixtetor.Vcp.Application.Dtos;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public class DeviceFullInfoDto : FullAuditedEntityDto<Guid>
    {
        public Guid UserId { get; set; }

        public string DeviceId { get; set; }

        public string Name { get; set; }

        public string Os { get; set; }

        public string Model { get; set; }

        public DeviceType Type { get; set; }

        public bool IsActive { get; set; }

        public string OtherInfo { get; set; }

        /// <summary>
        /// Of the device read DTOs shown, only this one exposes ApnToken.
        /// </summary>
        public string ApnToken { get; set; }

        public DateTime? LastAccessTime { get; set; }

        public bool IsMain { get; set; }
    }
}
