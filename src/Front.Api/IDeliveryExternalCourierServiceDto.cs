/*
 * Contract for a record with a settable nullable Guid id and a name.
 */
using System;

namespace Brarovo.Front.Api
{
    public interface IDeliveryExternalCourierServiceDto
    {
        Guid? Id { get; set; }
        string Name { get; set; }
    }
}
