/*
 * Contract for the platform's essentials: running code on the main thread, the platform, the
 * phone dialer, opening links and map directions.
 */
using System;
using System.Threading.Tasks;
using CommonCore.Common;

namespace CommonCore.Services.Interface
{
    public interface IEssentialService
    {
        void InvokeOnMainTread(Action action);

        Platform GetDevicePlatform();

        void OpenPhoneDialer(string phoneNo);

        Task<bool> CanOpenAsync(Uri uri);

        Task<bool> OpenAsync(Uri uri);

        void OpenMap(string latitude, string longitude, string doctorName = null);
    }
}
