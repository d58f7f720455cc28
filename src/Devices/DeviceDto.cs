/*
 * Read model for a device. It adds UserName, LastAccessTime, IsMain and a ConcurrencyStamp to the
 * create fields, and it leaves out ApnToken, which DeviceFullInfoDto does include.
 */
using System;
using Ixtetor.Vcp.Application.Dtos;
using Ixtetor.Vcp.Domain.Entities;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public class DeviceDto : FullAuditedEntityDto<Guid>, IHasConcurrencyStamp
    {
        public Guid UserId { get; set; }

        public string UserName { get; set; }

        public string DeviceId { get; set; }

        public string Name { get; set; }

        public string Os { get; set; }

        public string Model { get; set; }

        public DeviceType Type { get; set; }

        public bool IsActive { get; set; }

        public string OtherInfo { get; set; }

        /// <summary>
        /// Nullable, so null stands for a device with no access time set.
        /// </summary>
        public DateTime? LastAccessTime { get; set; }

        public bool IsMain { get; set; }

        public string ConcurrencyStamp { get; set; }
    }
}
