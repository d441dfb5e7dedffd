// Example doing Unity's part: builds the tabs as a scene would, calls Start, clicks.
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Evronor.UI;

public static class Example
{
    /// <summary>
    /// Start and the serialized UITab fields are non-public instance members, so they are reached
    /// through reflection with these flags.
    /// </summary>
    private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
    /// <summary>
    /// One sprite pair is shared by all tabs, so Print can judge a tab's state by comparing
    /// references with s_SelectedImage.
    /// </summary>
    private static Sprite s_NormalImage = new();
    private static Sprite s_SelectedImage = new();

    public static UITabMenu Load(int tabCount)
    {
        UITabMenu menu = new GameObject().AddComponent<UITabMenu>();
        menu.m_Tabs = new UITab[tabCount];
        for (int i = 0; i < tabCount; i++)
        {
            GameObject gameObject = new();
            UITab tab = menu.m_Tabs[i] = gameObject.AddComponent<UITab>();
            tab.OnClick = new();
            Set(tab, "m_TargetGraphic", gameObject.AddComponent<Image>());
            Set(tab, "m_NormalImage", s_NormalImage);
            Set(tab, "m_SelectedImage", s_SelectedImage);
        }
        // Called after the loop, as Unity calls Start only once the serialized fields are set.
        typeof(UITabMenu).GetMethod("Start", Private).Invoke(menu, null);
        return menu;
    }

    /// <summary>
    /// A misspelt field name makes GetField return null, so the call throws NullReferenceException.
    /// </summary>
    private static void Set(UITab tab, string field, object value)
        => typeof(UITab).GetField(field, Private).SetValue(tab, value);

    public static void Main(string[] args)
    {
        UITabMenu menu = Load(3);
        menu.OnTabSelectedCallback = index => Console.Write(index + ": ");
        Print(menu);
        foreach (string arg in args)
        {
            // Each argument is a tab index, so "2" clicks the third tab; a non-number throws
            // FormatException.
            menu.m_Tabs[int.Parse(arg)].gameObject.GetComponent<Button>().onClick.Invoke();
            Print(menu);
        }
    }

    private static void Print(UITabMenu menu)
        => Console.WriteLine(string.Join(" ", Array.ConvertAll(menu.m_Tabs,
            tab => tab.gameObject.GetComponent<Image>().sprite == s_SelectedImage ? "[x]" : "[ ]")));
}
