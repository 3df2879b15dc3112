using System.Runtime.Serialization;
using Brarovo.Front.Api.Data.Common;

namespace Brarovo.Front.Api.Data.Organization
{
    /// <summary>
    /// Рабочее место
    /// </summary>
    public interface IHostTerminal : ISerializable, IEntity
    {
        /// <summary>
        /// Название рабочего места
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Признак совместимости рабочего места с плагинами с несколькими экземплярами. Доступно только локальным плагинам.
        /// </summary>
        bool SingleInstancePluginsCompatible { get; }
    }
}
