using System;

using Brarovo.Front.Api.Attributes.JetBrains;
using Brarovo.Front.Api.Data.Device;
using Brarovo.Front.Api.Data.Orders;
using Brarovo.Front.Api.UI;

namespace Brarovo.Front.Api.Extensions
{
    /// <summary>
    /// Convenience overloads that wrap a plain delegate into the button object the service accepts.
    /// The service gets the wrapper, never the bare delegate.
    /// </summary>
    public static class PluginIntegrationServiceExtensions
    {
        /// <summary>
        /// Вызывает переданный делегат при нажатии пользователем кнопки в левой колонке рядом с большинством интерфейсов плагина.
        /// </summary>
        /// <param name="service">Сервис, предоставляемый RMS.</param>
        /// <param name="caption">Подпись кнопки.</param>
        /// <param name="action">Действие, выполняемое при нажатии кнопки.</param>
        /// <returns>Объект, который должен быть закрыт (Dispose), когда кнопки больше не нужны.</returns>
        [NotNull]
        [PublicAPI]
        public static IDisposable AddButton([NotNull] this IPluginIntegrationService service,
            [NotNull] string caption,
            [NotNull] Action<IViewManager, IReceiptPrinter> action)
        {
            // The delegate runs later, in Button.PerformAction. It is not checked for null here,
            // so a null action fails only when the button is pressed.
            return service.AddButton(new Button(caption, action));
        }

        /// <summary>
        /// На экране просмотра закрытого заказа добавляет кнопку с заданным действием.
        /// </summary>
        /// <param name="service">Сервис, предоставляемый RMS.</param>
        /// <param name="caption">Подпись кнопки</param>
        /// <param name="action">Действие, выполняемое при нажатии кнопки (закрытый заказ, касса, сервис отображения)</param>
        /// <returns>Объект, который должен быть закрыт (Dispose), когда кнопки больше не нужны.</returns>
        [NotNull]
        [PublicAPI]
        public static IDisposable AddButtonOnClosedOrderView([NotNull] this IPluginIntegrationService service,
            [NotNull] string caption,
            [NotNull] Action<IOrder, ICashRegisterInfo, IViewManager> action)
        {
            // Dispose the returned object to drop the button. Until then the wrapper keeps the
            // delegate and its captured state reachable.
            return service.AddButtonOnClosedOrderView(new ButtonOnClosedOrderView(caption, action));
        }

        /// <summary>
        /// На экране просмотра закрытого заказа в прошлом добавляет кнопку с заданным действием.
        /// </summary>
        /// <param name="service">Сервис, предоставляемый RMS.</param>
        /// <param name="caption">Подпись кнопки</param>
        /// <param name="action">Действие, выполняемое при нажатии кнопки (Идентификатор заказа из истории, касса, сервис отображения)</param>
        /// <returns>Объект, который должен быть закрыт (Dispose), когда кнопки больше не нужны.</returns>
        [NotNull]
        [PublicAPI]
        public static IDisposable AddButtonOnPastOrderView([NotNull] this IPluginIntegrationService service,
            [NotNull] string caption,
            [NotNull] Action<Guid, ICashRegisterInfo, IViewManager> action)
        {
            // Past orders reach the action only as a Guid, unlike the closed-order variant, which
            // passes the IOrder itself.
            return service.AddButtonOnPastOrderView(new ButtonOnPastOrderView(caption, action));
        }
    }
}
