/*
 * Input for exporting devices to Excel: a DownloadToken plus the filters of GetDevicesInput, with
 * an extra OtherInfo filter.
 */
using System;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public class DeviceExcelDownloadDto
    {
        public string DownloadToken { get; set; }

        public string FilterText { get; set; }

        public Guid? UserId { get; set; }

        public string DeviceId { get; set; }

        public string Name { get; set; }

        public string Os { get; set; }

        public string Model { get; set; }

        public DeviceType? Type { get; set; }

        /// <summary>
        /// A bool? has three states, so an unset filter stays apart from an explicit false.
        /// </summary>
        public bool? IsActive { get; set; }

        public string OtherInfo { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }
}
