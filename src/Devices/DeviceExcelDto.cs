/*
 * Flat row for the device Excel export: the DeviceDto fields without audit data, UserName or
 * ConcurrencyStamp.
 */
using System;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public class DeviceExcelDto
    {
        public Guid UserId { get; set; }

        public string DeviceId { get; set; }

        public string Name { get; set; }

        public string Os { get; set; }

        public string Model { get; set; }

        public DeviceType Type { get; set; }

        public bool IsActive { get; set; }

        public string OtherInfo { get; set; }

        public DateTime? LastAccessTime { get; set; }

        public bool IsMain { get; set; }
    }
}
