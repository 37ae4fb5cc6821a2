/*
 * Widget column slot; Column0 is the only value and equals 0.
 */
namespace FenvoRix.OnSite.Domain.CentralisedNotification;

public enum ColumnIndex
{
    Column0
}
