/*
 * Names four states: New, Old, Replace and Backout.
 */
namespace GARLETOR.Circuitry
{
    public enum DevicePropertyEnum
    {
        New,
        Old,
        Replace,
        Backout
    }
}
