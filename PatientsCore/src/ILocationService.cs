/*
 * Contract for the device position, implemented on the platform side: whether location may be
 * used, asking for the permission, requesting the current position (reported through a
 * LocationChangeMessage) and stopping the listeners, and an event when the availability changes.
 */
using System;
using System.Threading.Tasks;

namespace PatientsCore
{
    public interface ILocationService
    {
        event EventHandler LocationAvailabiltyChange;

        bool LocationAvailable { get; }

        Task<bool> CheckForActiveLocationProviders();

        Task<bool> ValidationOfActiveLocationProviders();

        Task RequestCurrentLocation(bool isSilent = false);

        void OnLocationResultEndListeners();

        void RequestPermission();

        bool CheckForPermission();
    }
}
