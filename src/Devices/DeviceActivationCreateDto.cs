/*
 * Holds the fields a caller sends to create a device activation. DataAnnotations set the text
 * limits, and the checks run only where those attributes are evaluated.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public class DeviceActivationCreateDto
    {
        /// <summary>
        /// UserId has no attributes, so Guid.Empty passes validation.
        /// </summary>
        public Guid UserId { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only text, and the length must be 10 to 512
        /// characters inclusive, so a 9-character id fails.
        /// </summary>
        [Required]
        [StringLength(512, MinimumLength = 10)]
        public string DeviceId { get; set; }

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

        [Required]
        [StringLength(64, MinimumLength = 10)]
        public string RefId { get; set; }

        public DeviceActivationStatus Status { get; set; }

        public string DeviceOtherInfo { get; set; }
    }
}
