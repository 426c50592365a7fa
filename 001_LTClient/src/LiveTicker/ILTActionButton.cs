/*
 * Lets a control report which ActionButtonTyp action it stands for.
 */
using LT.Client.Data;
namespace LT.Client.LiveTicker
{
    public interface ILTActionButton
    {
        ActionButtonTyp ActionButtonType { get; }
    }
}
