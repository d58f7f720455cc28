/*
 * Read model for one device activation, derived from FullAuditedEntityDto<Guid>. It adds UserName
 * to the create fields and carries a ConcurrencyStamp to satisfy IHasConcurrencyStamp.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using Ixtetor.Vcp.Application.Dtos;
using Ixtetor.Vcp.Domain.Entities;

namespace Ixtetor.Vcp.IdentityDevice.Devices
{
    public class DeviceActivationDto : FullAuditedEntityDto<Guid>, IHasConcurrencyStamp
    {
        public Guid UserId { get; set; }

        public string UserName { get; set; }

        public string DeviceId { get; set; }

        public string DeviceName { get; set; }

        public string DeviceOs { get; set; }

        public string DeviceModel { get; set; }

        public string DeviceOtherInfo { get; set; }

        public string RefId { get; set; }

        public DeviceActivationStatus Status { get; set; }

        public DeviceType DeviceType { get; set; }

        /// <summary>
        /// DeviceActivationUpdateDto has the same property, so a client can send back the stamp it
        /// read along with its edit.
        /// </summary>
        public string ConcurrencyStamp { get; set; }
    }
}
