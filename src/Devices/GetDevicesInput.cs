/*
 * Paged and sorted query for devices, built like GetDeviceActivationsInput with device field
 * names. IsActive is a bool? so null stays distinct from false.
 */
using System;
using Ixtetor.Vcp.Application.Dtos;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public class GetDevicesInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? UserId { get; set; }

        public string DeviceId { get; set; }

        public string Name { get; set; }

        public string Os { get; set; }

        public string Model { get; set; }

        public DeviceType? Type { get; set; }

        public bool? IsActive { get; set; }

        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }
}
