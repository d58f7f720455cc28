/*
 * Holds the device settings that IDeviceSettingsAppService reads with GetAsync and saves with
 * updateAsync as one object. They are grouped into count limits, activation, main-device and
 * lockout options. Each Display name is a localization key, and the attributes limit only the
 * values a caller may submit. The booleans carry no attributes, so any true or false is accepted.
 */
using System.ComponentModel.DataAnnotations;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public class DeviceSettingDto
    {
        /// <summary>
        /// Range is inclusive, so 1 and 20 pass while 0 or 21 fail validation.
        /// </summary>
        [Display(Name = "DisplayName:IdentityDevice.Devices.MaxDeviceCount")]
        [Range(1, 20)]
        public int MaxDeviceCount { get; set; }

        /// <summary>
        /// Same inclusive rule with a wider upper bound: 100 passes, 101 fails.
        /// </summary>
        [Display(Name = "DisplayName:IdentityDevice.MaxPairedUserCount")]
        [Range(1, 100)]
        public int MaxPairedUserCount { get; set; }

        [Display(Name = "DisplayName:IdentityDevice.Required")]
        public bool Required { get; set; }

        [Display(Name = "DisplayName:IdentityDevice.MyDevice.CanActivate")]
        public bool MyDeviceCanActivate { get; set; }

        [Display(Name = "DisplayName:IdentityDevice.Activation.Enabled")]
        public bool ActivationEnabled { get; set; }

        [Display(Name = "DisplayName:IdentityDevice.Activation.DefaultActive")]
        public bool ActivationDefaultActive { get; set; }

        [Display(Name = "DisplayName:IdentityDevice.Activation.CanDeactivateOthers")]
        public bool ActivationCanDeactivateOthers { get; set; }

        [Display(Name = "DisplayName:IdentityDevice.Activation.CountingNotActive")]
        public bool ActivationCountingNotActive { get; set; }

        /// <summary>
        /// Every lifespan and time span here is a plain string with no attribute, so its format is
        /// not checked in this class and any text, null included, passes.
        /// </summary>
        [Display(Name = "DisplayName:IdentityDevice.Activation.RequestCacheLifespan")]
        public string ActivationRequestCacheLifespan { get; set; }

        [Display(Name = "DisplayName:IdentityDevice.Activation.Lifespan")]
        public string ActivationLifespan { get; set; }

        /// <summary>
        /// StringLength(100) sets only a maximum and treats null as valid, so an empty or missing
        /// template passes and a 101-character one fails.
        /// </summary>
        [Display(Name = "DisplayName:IdentityDevice.Activation.CodeTemplate")]
        [StringLength(100)]
        public string ActivationCodeTemplate { get; set; }

        [Display(Name = "DisplayName:IdentityDevice.MainDevice.Enabled")]
        public bool MainDeviceEnabled { get; set; }

        [Display(Name = "DisplayName:IdentityDevice.MainDevice.RequestCacheLifespan")]
        public string MainDeviceRequestCacheLifespan { get; set; }

        [Display(Name = "DisplayName:IdentityDevice.MainDevice.Lifespan")]
        public string MainDeviceLifespan { get; set; }

        [Display(Name = "DisplayName:IdentityDevice.MainDevice.CodeTemplate")]
        [StringLength(100)]
        public string MainDeviceCodeTemplate { get; set; }

        [Display(Name = "DisplayName:IdentityDevice.Lockout.AllowedForNewDevices")]
        public bool LockoutAllowedForNewDevices { get; set; }

        /// <summary>
        /// Inclusive range, so 1 to 100 failed attempts are allowed and 0 is rejected.
        /// </summary>
        [Display(Name = "DisplayName:IdentityDevice.Lockout.MaxFailedAccessAttempts")]
        [Range(1, 100)]
        public int LockoutMaxFailedAccessAttempts { get; set; }

        [Display(Name = "DisplayName:IdentityDevice.Lockout.DefaultLockoutTimeSpan")]
        public string LockoutDefaultLockoutTimeSpan { get; set; }
    }
}
