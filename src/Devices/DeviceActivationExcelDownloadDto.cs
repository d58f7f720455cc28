/*
 * Input for exporting activations to Excel: a DownloadToken plus the filters of
 * GetDeviceActivationsInput, without paging or the date range.
 */
using System;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public class DeviceActivationExcelDownloadDto
    {
        public string DownloadToken { get; set; }

        public string FilterText { get; set; }

        public Guid? UserId { get; set; }

        public string DeviceId { get; set; }

        public string DeviceName { get; set; }

        public string DeviceOs { get; set; }

        public string DeviceModel { get; set; }

        public string DeviceOtherInfo { get; set; }

        /// <summary>
        /// The nullable enums and Guid keep an unset filter apart from the enum's zero value or
        /// Guid.Empty.
        /// </summary>
        public DeviceType? DeviceType { get; set; }

        public string RefId { get; set; }

        public DeviceActivationStatus? Status { get; set; }
    }
}
