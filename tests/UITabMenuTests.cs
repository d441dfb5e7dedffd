/*
 * Tests drive the tab menu through Example and check which tabs are selected and how often the
 * first tab's OnClick fires.
 */
using System;
using System.IO;
using Xunit;
using Evronor.UI;

public class UITabMenuTests
{
    [Fact]
    public void ClickSelectsThatTabAloneAndReportsIt()
    {
        StringWriter output = new();
        Console.SetOut(output);
        Example.Main(new[] { "2", "0", "0" });
        Assert.Equal("[x] [ ] [ ]\n2: [ ] [ ] [x]\n0: [x] [ ] [ ]\n0: [x] [ ] [ ]\n", output.ToString());
    }

    [Fact]
    public void SelectTabLeavesSelectedTabAsItIs()
    {
        UITabMenu menu = Example.Load(2);
        int events = 0;
        menu.m_Tabs[0].OnClick.AddListener(() => events++);
        menu.SelectTab(menu.m_Tabs[1]);
        menu.SelectTab(0);
        menu.SelectTab(0);
        menu.SelectTab(menu.m_Tabs[0]);
        Assert.True(menu.m_Tabs[0].Selected);
        Assert.False(menu.m_Tabs[1].Selected);
        // Only the switch from tab 1 back to tab 0 should fire OnClick; reselecting it by index or
        // by reference fires nothing.
        Assert.Equal(1, events);
    }
}
