/*
 * Paged and sorted query for activations; paging and sorting come from
 * PagedAndSortedResultRequestDto. Each filter is a reference type or nullable, so an unset filter
 * stays null.
 */
using System;
using Ixtetor.Vcp.Application.Dtos;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public class GetDeviceActivationsInput : PagedAndSortedResultRequestDto
    {
        public string FilterText { get; set; }

        public Guid? UserId { get; set; }

        public string DeviceId { get; set; }

        public string DeviceName { get; set; }

        public string DeviceOs { get; set; }

        public string DeviceModel { get; set; }

        public string DeviceOtherInfo { get; set; }

        public string RefId { get; set; }

        public DeviceActivationStatus? Status { get; set; }

        public DeviceType? DeviceType { get; set; }

        /// <summary>
        /// FromDate and ToDate are independent; nothing here requires FromDate to come before
        /// ToDate.
        /// </summary>
        public DateTime? FromDate { get; set; }

        public DateTime? ToDate { get; set; }
    }
}
