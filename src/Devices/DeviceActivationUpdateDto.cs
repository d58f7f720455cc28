/*
 * Input for editing an activation. It keeps the create limits but has no UserId or DeviceId, and
 * it adds a ConcurrencyStamp from IHasConcurrencyStamp.
 */
using System.ComponentModel.DataAnnotations;
using Ixtetor.Vcp.Domain.Entities;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public class DeviceActivationUpdateDto : IHasConcurrencyStamp
    {
        [Required]
        [StringLength(64, MinimumLength = 1)]
        public string DeviceName { get; set; }

        [Required]
        [StringLength(64, MinimumLength = 1)]
        public string DeviceOs { get; set; }

        [Required]
        [StringLength(128, MinimumLength = 1)]
        public string DeviceModel { get; set; }

        public DeviceType DeviceType { get; set; }

        /// <summary>
        /// RefId needs 10 to 64 characters here as on create, so a 5-character reference is
        /// rejected by both DTOs.
        /// </summary>
        [Required]
        [StringLength(64, MinimumLength = 10)]
        public string RefId { get; set; }

        /// <summary>
        /// Status and DeviceType have no attributes, so an omitted value stays at the enum's zero
        /// value instead of failing.
        /// </summary>
        public DeviceActivationStatus Status { get; set; }

        public string DeviceOtherInfo { get; set; }

        public string ConcurrencyStamp { get; set; }
    }
}
