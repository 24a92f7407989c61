/*
 * Tells a doctor entry from the entry for adding a doctor.
 */
namespace CommonCore.Models
{
    public enum DoctorItemType
    {
        GenericDoctor,
        AddDoctor
    }
}
