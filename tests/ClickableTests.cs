using UnityEngine.UI;
using Xunit;

//	The scripts keep static state: tests run one at a time
[assembly: CollectionBehavior(DisableTestParallelization=true)]

public class ClickableTests {

	[Fact]
	public void clickableFillsNoVerticesWhereTextFillsItsQuad(){
		Clickable clickable=new Clickable();
		Text text=new Text();
		clickable.Rebuild();
		text.Rebuild();
		Assert.Empty(clickable.vertices);
		Assert.Equal(4,text.vertices.Count);
	}
}
