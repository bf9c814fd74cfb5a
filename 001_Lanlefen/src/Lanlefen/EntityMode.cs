/*
 * Enumerates four modes for handling an entity, with fixed integer values.
 */
namespace Lanlefen
{
    public enum EntityMode
    {
        Add = 0,
        Edit = 1,
        Delete = 2,
        View = 3
    }

}
