/*
 * A serializable, mutable pair of an optional Guid id and a name, implementing the courier service
 * DTO contract.
 */
using System;
using Brarovo.Front.Api.Attributes.JetBrains;

namespace Brarovo.Front.Api
{
    [Serializable]
    [PublicAPI]
    public class DeliveryExternalCourierServiceDto : IDeliveryExternalCourierServiceDto
    {
        public Guid? Id { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// Both values are stored unchecked, so a null id or null name is kept as passed.
        /// </summary>
        public DeliveryExternalCourierServiceDto(Guid? id, string name)
        {
            Id = id;
            Name = name;
        }
    }
}
