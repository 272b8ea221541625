public interface IToolTipData
{
}
