/*
 * Field work progress: Wait 0, FieldWorking 1, Complete 2.
 */
namespace DalneLio.Px
{
    public enum FieldWorkStatus
    {
        Complete = 2,
        FieldWorking = 1,
        Wait = 0
    }
}
