using System;
using Brarovo.Front.Api.UI;

namespace Brarovo.Front.Api
{
    /// <summary>
    /// Сервис, предоставляемый RMS плагинам: добавление кнопок на экраны.
    /// </summary>
    public interface IPluginIntegrationService
    {
        IDisposable AddButton(Button button);

        IDisposable AddButtonOnClosedOrderView(ButtonOnClosedOrderView button);

        IDisposable AddButtonOnPastOrderView(ButtonOnPastOrderView button);
    }
}
