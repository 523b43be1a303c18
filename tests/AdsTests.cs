/*
 * Checks the ads script against the stubbed engine. Each test resets the shared static state,
 * drives the script through SendMessage or direct calls, then compares the recorded activity calls
 * in order.
 */
using UnityEngine;
using Xunit;

public class AdsTests
{
    public AdsTests()
    {
        // The singleton, the recorded calls and the pressed key are static and outlive each test,
        // so the constructor clears them; xUnit runs it before every test.
        Android_Unity_Ads.m_Android_Unity_Ads = null;
        AndroidJavaObject.Calls.Clear();
        Input.Pressed = KeyCode.None;
    }

    [Fact]
    public void FirstCopyStaysAndLaterCopyIsDestroyed()
    {
        var first = new Android_Unity_Ads();
        var later = new Android_Unity_Ads();
        first.SendMessage("Awake");
        later.SendMessage("Awake");
        Assert.Same(first, Android_Unity_Ads.m_Android_Unity_Ads);
        Assert.False(first.gameObject.Destroyed);
        Assert.True(later.gameObject.Destroyed);
    }

    [Fact]
    public void EscapeAndQuitAskTheActivityToLeave()
    {
        var ads = new Android_Unity_Ads();
        ads.SendMessage("Update");
        Assert.Empty(AndroidJavaObject.Calls);
        Input.Pressed = KeyCode.Escape;
        ads.SendMessage("Update");
        ads.Quit();
        // The Escape frame should request OutGame(0) and Quit should request OutGame(1), in that
        // order.
        Assert.Equal(new[] { "OutGame(0)", "OutGame(1)" }, AndroidJavaObject.Calls);
    }

    [Fact]
    public void ShowsAskForTheirSlots()
    {
        Android_Unity_Ads.ChaPing_Id = 3;
        Android_Unity_Ads.ShiPin_Id = 5;
        Android_Unity_Ads.ChaPingShow();
        new Android_Unity_Ads().ShiPinShow();
        Assert.Equal(new[] { "ShowChaPing(3)", "ShowVideoAD(5)" }, AndroidJavaObject.Calls);
    }
}
