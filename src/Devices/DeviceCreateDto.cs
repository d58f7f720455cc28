/*
 * Input for registering a device. Length rules cover the identifying text, Type gets a default
 * member, and IsActive, OtherInfo and ApnToken are not validated.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public class DeviceCreateDto
    {
        public Guid UserId { get; set; }

        [Required]
        [StringLength(512, MinimumLength = 10)]
        public string DeviceId { get; set; }

        [Required]
        [StringLength(64, MinimumLength = 1)]
        public string Name { get; set; }

        [Required]
        [StringLength(64, MinimumLength = 1)]
        public string Os { get; set; }

        [Required]
        [StringLength(128, MinimumLength = 1)]
        public string Model { get; set; }

        /// <summary>
        /// Enum.GetValues sorts members by their underlying value read as unsigned. The default is
        /// therefore the lowest-valued member, not the first one declared, and an enum with no
        /// members would make construction throw.
        /// </summary>
        public DeviceType Type { get; set; } = ((DeviceType[])Enum.GetValues(typeof(DeviceType)))[0];

        public bool IsActive { get; set; }

        public string OtherInfo { get; set; }

        public string ApnToken { get; set; }
    }
}
