/*
 * Declares an empty sealed class marked Serializable, holding no fields.
 */
using System;

namespace Brarovo.Front.Api.Data.DataTransferObjects
{
    [Serializable]
    public sealed class SmsSendingResultDto
    {
    }
}
