using Xunit;

public class ProtoSetTests
{
	[Fact]
	public void SelectFindsEntriesByIdAfterLoading()
	{
		ProtoSet<ItemProto> items = new ProtoSet<ItemProto>();
		items.dataArray = new ItemProto[] { new ItemProto { ID = 1001 }, new ItemProto { ID = 1101 } };
		items.OnAfterDeserialize();
		Assert.Same(items.dataArray[1], items.Select(1101));
		Assert.Null(items.Select(7));
		Assert.True(items.Exist(1001));
		Assert.False(items.Exist(7));
		Assert.Equal(2, items.Length);
	}
}
