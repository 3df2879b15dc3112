/*
 * Declares an empty sealed class marked Serializable, holding no fields.
 */
using System;

namespace Brarovo.Front.Api.Data.Kitchen
{
    [Serializable]
    public sealed class KitchenOrderDto
    {
    }
}
