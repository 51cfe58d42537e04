/*
 * Checks the thresholds, toggles and failure paths of the scripts rather than their plain effects.
 * It drives them by command lines, by setting general's static fields, or by sending one message
 * straight to an object. Error paths are seen through the "error: " lines that Debug.LogError
 * writes to the captured output.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules, branches and error paths that the game rests on.
/// </summary>
public class RuleTests : SceneTest
{
    static BannerAdds Banner()
    {
        // The lookup is by class name string, and the first component with that name is returned.
        return (BannerAdds)Find("BannerPrefab").GetComponent("BannerAdds");
    }

    [Fact]
    public void BannerCopyDestroysItselfAndHasNoJavaObject()
    {
        GameObject first = Find("BannerPrefab");
        Run("reload");
        // Find returns the earliest object of that name in live, so the kept BannerPrefab is the
        // one found.
        Assert.Same(first, Find("BannerPrefab"));
        Assert.Single(AndroidJavaObject.calls, c => c.StartsWith("new org.purepush.admobunity.admob"));
        BannerAdds copy = (BannerAdds)new GameObject("copy").AddComponent(new BannerAdds { AdvertisemenRules = new BannerAdds.Rules[0] });
        // The implicit bool of Object is false for a destroyed object, so this proves the copy's
        // Awake destroyed its own object.
        Assert.False(copy.gameObject);
        copy.showBanner();
        Assert.Contains("error: Null", output.ToString());
    }

    [Fact]
    public void SetRulesSendsOnlyTheFirstSizeEntries()
    {
        BannerAdds.Rules[] rules = { BannerAdds.Rules.ALIGN_PARENT_TOP, BannerAdds.Rules.CENTER_HORIZONTAL, BannerAdds.Rules.BELOW };
        Banner().setRules(rules, 2);
        Assert.Equal("org.purepush.admobunity.admob.setRules([10, 14])", AndroidJavaObject.calls.Last());
        // A count of 4 reads past the three entries and throws.
        Assert.Throws<IndexOutOfRangeException>(() => Banner().setRules(rules, 4));
    }

    [Fact]
    public void BrakeDropsTenthAFrameThenStopsAtZero()
    {
        general.scrollSpeed = 0.55f;
        Run("tap BrakeTouch");
        // 0.55 falls to 0.44 after the tap and its frame, then to 0.33 after one more frame.
        Assert.Equal(0.44f, general.scrollSpeed, 5);
        Run("frames 1");
        Assert.Equal(0.33f, general.scrollSpeed, 5);
        Run("frames 2");
        // Two further frames leave exactly 0, not a negative speed.
        Assert.Equal(0f, general.scrollSpeed);
    }

    [Fact]
    public void NosStopsJustOverFour()
    {
        general.scrollSpeed = 3.9f;
        Run("tap NOSTouch", "frames 50");
        // Fifty frames of NOS from 3.9 must settle between 3.99 and 4.05.
        Assert.InRange(general.scrollSpeed, 3.99f, 4.05f);
    }

    [Theory]
    [InlineData(0.1f, true)]
    [InlineData(0.5f, false)]
    public void NosLightsLeftFlameOnlyFromBelowPointThree(float speed, bool lit)
    {
        general.scrollSpeed = speed;
        Input.buttonDown = 0;
        // Only OnMouseDown is sent and no frame runs, so the assertions see the handler's effect
        // alone.
        Find("NOSTouch").SendMessage("OnMouseDown");
        Assert.True(Shown("NOS2"));
        Assert.Equal(lit, Shown("LeftFlame"));
    }

    [Fact]
    public void GeneralFlamesWhileNosBelowOneAndSmokesWhileBrakingAboveThreeTenths()
    {
        Run("tap NOSTouch");
        Assert.True(Shown("RightFlame"));
        general.scrollSpeed = 2f;
        Run("frames 1");
        Assert.False(Shown("RightFlame"));
        Run("release NOSTouch", "tap BrakeTouch");
        Assert.True(Shown("FRSmoke") && Shown("RLSmoke"));
        general.scrollSpeed = 0.2f;
        Run("frames 1");
        // At 0.2 the smoke goes even though the brake is still held.
        Assert.False(Shown("FRSmoke"));
    }

    [Fact]
    public void GeneralLabelPastOneAndSoundStopsAtPointEight()
    {
        general.scrollSpeed = 1.05f;
        Run("frames 1");
        Assert.Equal("Button 1 clicked", general.labelText);
        Assert.True(Playing("general"));
        general.scrollSpeed = 0.7f;
        Run("frames 1");
        Assert.False(Playing("general"));
        Run("tap doorTouch");
        Assert.Equal("Door Clicked", general.labelText);
    }

    [Fact]
    public void GeneralPointerLeavingStopsSound()
    {
        // The release command sends OnMouseUp and then OnMouseExit to the general object.
        Run("release general");
        Assert.False(Playing("general"));
        Assert.Equal("onMouseExit", general.labelText);
    }

    [Fact]
    public void GeneralBackQuitsAndMissingTextureLogs()
    {
        Run("back");
        Assert.True(Application.quitting);
        // Escape alone must log no error.
        Assert.DoesNotContain("error:", output.ToString());
        ((general)Find("general").GetComponent("general")).btnTexture = null;
        Run("frames 1");
        Assert.Contains("error: Please assign a texture on the inspector", output.ToString());
    }

    [Fact]
    public void OrbitNeedsAMovingTouchWithNoButtonHeld()
    {
        Run("frames 1");
        Assert.Equal(0f, Find("MouseOrbit").transform.position.z);
        general.b1down = true;
        Run("drag 3 0");
        // While b1down is set, even a moving touch leaves the camera where it was.
        Assert.Equal(0f, Find("MouseOrbit").transform.position.z);
    }

    [Theory]
    [InlineData(-100f, 80f)]
    [InlineData(100f, -20f)]
    public void OrbitPitchIsClamped(float mouseY, float pitch)
    {
        Run("drag 0 " + mouseY);
        // A drag of −100 is expected to clamp the pitch to 80, and +100 to clamp it to −20. The
        // values are compared exactly.
        Assert.Equal(pitch, Find("MouseOrbit").transform.eulerAngles.x);
    }

    [Fact]
    public void NoVibrationWhileToggleIsOff()
    {
        Run("tap BrakeTouch", "release BrakeTouch", "tap NOSTouch", "release NOSTouch");
        // With the toggle off, the only record is the vibrator object's construction.
        Assert.Equal(new[]{ "new org.purepush.vibertest.viber()" }, Viber());
    }

    [Fact]
    public void ViberBeforeInstantiateLogsNull()
    {
        // The static field that viber refers to is set to null, so EnableViber logs "Null" instead
        // of reaching Java.
        viber.SetValue(null, null);
        vibertest.EnableViber(43);
        Assert.Contains("error: Null", output.ToString());
    }
}
