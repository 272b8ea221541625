public class ProductStat
{
}
