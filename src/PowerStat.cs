public class PowerStat
{
}
