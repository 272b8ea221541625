/// <summary>
/// Holds the storage pool; the host leaves slot 0 null and uses slots 1 and 2.
/// </summary>
public class FactoryStorage
{
	public StorageComponent[] storagePool;
}
