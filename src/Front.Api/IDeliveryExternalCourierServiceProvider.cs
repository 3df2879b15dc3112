/*
 * A provider keyed by a string id that enumerates courier service DTOs.
 */
using System.Collections.Generic;

namespace Brarovo.Front.Api
{
    public interface IDeliveryExternalCourierServiceProvider
    {
        string ProviderId { get; }

        IEnumerable<IDeliveryExternalCourierServiceDto> GetServices();
    }
}
