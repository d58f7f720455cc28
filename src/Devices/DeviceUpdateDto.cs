/*
 * Input for editing a device. It has the text limits of DeviceCreateDto but no UserId, DeviceId or
 * ApnToken, plus a ConcurrencyStamp.
 */
using System.ComponentModel.DataAnnotations;
using Ixtetor.Vcp.Domain.Entities;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public class DeviceUpdateDto : IHasConcurrencyStamp
    {
        [Required]
        [StringLength(64, MinimumLength = 1)]
        public string Name { get; set; }

        [Required]
        [StringLength(64, MinimumLength = 1)]
        public string Os { get; set; }

        [Required]
        [StringLength(128, MinimumLength = 1)]
        public string Model { get; set; }

        public DeviceType Type { get; set; }

        /// <summary>
        /// A plain bool, so a request that omits it leaves IsActive false.
        /// </summary>
        public bool IsActive { get; set; }

        public string OtherInfo { get; set; }

        public string ConcurrencyStamp { get; set; }
    }
}
