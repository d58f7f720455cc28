/*
 * Flat row for the activation Excel export: the DeviceActivationDto fields without audit data,
 * UserName or ConcurrencyStamp.
 */
using System;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public class DeviceActivationExcelDto
    {
        public Guid UserId { get; set; }

        public string DeviceId { get; set; }

        public string DeviceName { get; set; }

        public string DeviceOs { get; set; }

        public string DeviceModel { get; set; }

        public string DeviceOtherInfo { get; set; }

        public string RefId { get; set; }

        public DeviceActivationStatus Status { get; set; }

        public DeviceType DeviceType { get; set; }
    }
}
