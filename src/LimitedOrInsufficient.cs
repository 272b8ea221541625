public class LimitedOrInsufficient
{
}
