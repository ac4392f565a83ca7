// Tests: one a job of src/soundPlayer.cs, through the example's level.
using Xunit;
public class SoundPlayerTests
{
	/// <summary>
	/// Each read looks the object up by name, so every test sees the text objects of its own most
	/// recent Load.
	/// </summary>
	private static UnityEngine.TextMesh award{get{return Program.Text("Award");}}
	private static UnityEngine.TextMesh count{get{return Program.Text("chepointCounter");}}
	[Fact]
	public void StartBlanksTextsAndCountsWithoutCheckPoints()
	{
		soundPlayer player=Program.Load();
		Assert.Equal("",award.text);
		Assert.Equal("",count.text);
		player.GotCheckPoint("CP1");
		// With no CheckPoints object the total shown is zero, while the first checkpoint still
		// counts as one.
		Assert.Equal("1 of 0",count.text);
	}
	[Fact]
	public void GotCheckPointShowsAwardCountAndName()
	{
		soundPlayer player=Program.Load("CP1","CP2","CP3");
		Assert.Equal("StartPoint",player.LastCPname);
		player.GotCheckPoint("CP1");
		player.GotCheckPoint("CP2");
		Assert.Equal("2 of 3",count.text);
		Assert.NotEmpty(award.text);
		Assert.Equal("CP2",player.LastCPname);
	}
	[Fact]
	public void HideAndShowGUI()
	{
		soundPlayer player=Program.Load("CP1");
		player.HideGUI();
		// Both texts must be hidden, since either one left active fails the assertion.
		Assert.False(award.gameObject.activeSelf||count.gameObject.activeSelf);
		player.ShowGUI();
		Assert.True(award.gameObject.activeSelf&&count.gameObject.activeSelf);
	}
}
