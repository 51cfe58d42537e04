/*
 * Drives the game's scripts through the same command lines the example scene reads, such as tap,
 * release, frames, drag, heading, click and back. Each test then reads back what a player would
 * notice: visibility and sound through Shown and Playing, transforms, general's static speed and
 * label, and the Java calls recorded by AndroidJavaObject. Expected numbers follow from the 1/60 s
 * frame that Load sets. Some tests set general's static fields directly before running frames.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each thing the game does, driven as the example scene drives the scripts.
/// </summary>
public class JobTests : SceneTest
{
    /// <summary>
    /// Call prefixes as recorded: class name, then a dot, then the method and its arguments.
    /// </summary>
    const string Admob = "org.purepush.admobunity.admob.";
    const string Viberjava = "org.purepush.vibertest.viber.";

    static Vector2 RoadOffset()
    {
        // Reads (0, 0) until a script first sets the road's offset.
        return Find("AnimateTiledTexture").renderer.material.GetTextureOffset("_MainTex");
    }

    [Fact]
    public void RoadScrollsWithSpeed()
    {
        general.scrollSpeed = 2f;
        Run("frames 1");
        // One frame at speed 2 is expected to move the road by 0.05 / 60 × 2, about 0.001667,
        // checked to six decimals.
        Assert.Equal(0.05 / 60 * 2, RoadOffset().x, 6);
        general.scrollSpeed = 0f;
        Vector2 still = RoadOffset();
        Run("frames 3");
        Assert.Equal(still, RoadOffset());
    }

    [Fact]
    public void GeneralHidesEffectsAndSlowsDown()
    {
        // These must already be hidden after Awake and Start, before any frame runs.
        Assert.All(new[]{ "NOS", "NOS2", "NOS3", "NOS4", "RightFlame", "LeftFlame" }, tag => Assert.False(Shown(tag)));
        Run("frames 1");
        Assert.All(new[]{ "FRSmoke", "FLSmoke", "RRSmoke", "RLSmoke" }, tag => Assert.False(Shown(tag)));
        Assert.Equal(0.09f, general.scrollSpeed, 5);
    }

    [Fact]
    public void BrakeShowsLightSmokeAndSound()
    {
        Run("tap BrakeTouch");
        Assert.True(Shown("BrakeLight") && Shown("BrakeSmoke") && Playing("BrakeTouch"));
        Run("release BrakeTouch");
        Assert.False(Shown("BrakeLight") || Shown("BrakeSmoke") || Playing("BrakeTouch"));
    }

    [Fact]
    public void NosBoostsWithFlamesAndSound()
    {
        string[] flames = { "Flame", "NOS2", "NOS3", "NOS4", "LeftFlame" };
        Run("tap NOSTouch");
        Assert.True(Playing("NOSTouch") && Find("NOSTouch").GetComponent<AudioSource>().loop);
        Assert.All(flames, tag => Assert.True(Shown(tag)));
        Assert.Equal("NOS Clicked", general.labelText);
        // Expects 0.1 − 0.01 + 0.05 = 0.14 after the tap and the one frame it runs.
        Assert.Equal(0.1f - 0.01f + 0.05f, general.scrollSpeed, 5);
        Run("release NOSTouch");
        Assert.All(flames, tag => Assert.False(Shown(tag)));
        Assert.False(Playing("NOSTouch"));
    }

    [Fact]
    public void EngineSoundStopsOnceNosClearsIt()
    {
        Run("frames 3");
        Assert.True(Playing("TruckSimpleSound"));
        // Exactly one one-shot over three frames: the stub counts one-shots until Stop, so the
        // engine sound started once, not once a frame.
        Assert.Equal(1, Find("TruckSimpleSound").GetComponent<AudioSource>().oneShots);
        Run("tap NOSTouch", "release NOSTouch", "frames 1");
        Assert.False(Playing("TruckSimpleSound"));
    }

    [Fact]
    public void TyreSpinsWithSpeed()
    {
        general.scrollSpeed = 2f;
        Run("frames 1");
        // −450 degrees a second × speed 2 × 1/60 s gives −15 degrees about y. The stub keeps the
        // angle negative.
        Assert.Equal(-450f / 60 * 2, Find("TyreRotate").transform.eulerAngles.y, 3);
    }

    [Fact]
    public void DragOrbitsCameraRoundBike()
    {
        Run("drag 3 0");
        Vector3 camera = Find("MouseOrbit").transform.position, bike = Find("Oscillatorbike").transform.position;
        float dx = camera.x - bike.x, dy = camera.y - bike.y, dz = camera.z - bike.z;
        // However the camera turns, it stays 10 units from the bike.
        Assert.Equal(10f, System.MathF.Sqrt(dx * dx + dy * dy + dz * dz), 3);
        // A Mouse X of 3 gives a yaw of 3 × 250 / 60 = 12.5 degrees.
        Assert.Equal(3 * 250f / 60, Find("MouseOrbit").transform.eulerAngles.y, 3);
    }

    [Fact]
    public void BikeBobsTowardItsHeight()
    {
        Run("frames 1");
        float first = Find("Oscillatorbike").transform.position.y;
        Run("frames 1");
        // The first frame's height must lie between 0.2 and the second frame's height. After 240
        // more frames, 4 seconds, the bike is below zero.
        Assert.InRange(first, 0.2f, Find("Oscillatorbike").transform.position.y);
        Run("frames 240");
        Assert.True(Find("Oscillatorbike").transform.position.y < 0);
    }

    [Fact]
    public void CompassFollowsHeading()
    {
        // The heading command runs no frame, so the extra frame is what turns the compass.
        Run("heading 90", "frames 1");
        Assert.Equal(-90f, Find("myCompass").transform.eulerAngles.x);
    }

    [Theory]
    [InlineData("SirenTouch1", false, "SirenLight")]
    [InlineData("Sirenpolice", true, "PoliceLight1", "PoliceLight2", "PoliceLight3", "PoliceLight4")]
    [InlineData("Sirenpolice1", true, "Police1Light1", "Police1Light2")]
    public void SirenTogglesItsLights(string siren, bool sound, params string[] lights)
    {
        Run("tap " + siren);
        Assert.All(lights, light => Assert.True(Shown(light)));
        Assert.Equal(sound, Playing(siren));
        // A second tap turns the same siren off, lights and sound together.
        Run("tap " + siren);
        Assert.All(lights, light => Assert.False(Shown(light)));
        Assert.False(Playing(siren));
    }

    [Fact]
    public void HornPlays()
    {
        Run("tap horn");
        Assert.True(Playing("horn"));
    }

    [Theory]
    [InlineData("doorTouch", "Door Clicked", true)]
    [InlineData("headlightTouch", "headlight Clicked", false)]
    [InlineData("silencerTouch", "Silencer Clicked", true)]
    [InlineData("sirenTouch", "Siren Clicked", true)]
    public void ButtonLabelsAndSounds(string button, string label, bool sound)
    {
        Run("tap " + button);
        Assert.Equal(label, general.labelText);
        // headlightTouch has no AudioSource, so Playing is false for it.
        Assert.Equal(sound, Playing(button));
    }

    [Fact]
    public void VibrationToggleDrivesBrakeAndNos()
    {
        Run("tap VibrationTouch", "tap BrakeTouch", "release BrakeTouch", "tap NOSTouch", "release NOSTouch", "tap VibrationTouch");
        string[] calls = { "EnableViber(117)", "EnableViber(43)", "EnableViber(117)", "EnableViber(112)", "EnableViber(117)", "DisableViber()" };
        // Skip(1) drops the recorded construction of the vibrator object. Six calls are expected,
        // in this order, for the six commands.
        Assert.Equal(calls.Select(c => Viberjava + c), Viber().Skip(1));
    }

    [Fact]
    public void ViberTestButtons()
    {
        // Clicks are in GUI coordinates with the origin at the top left.
        Run("click 100 200", "click 100 100");
        Assert.Equal(new[]{ Viberjava + "DisableViber()", Viberjava + "EnableViber(112)" }, Viber().Skip(1));
    }

    [Fact]
    public void BannerBridgeMadeOnceWithSizeAndRules()
    {
        // Exactly one construction of the banner bridge, with these arguments, across everything
        // recorded.
        Assert.Equal(new[]{ "new org.purepush.admobunity.admob(\"YOUR_AD_UNIT_ID\", \"\", true, [1, 12])" }, AndroidJavaObject.calls.Where(c => c.Contains("admob(")));
    }

    [Theory]
    [InlineData("clickToShowBanner", "showBanner()")]
    [InlineData("clickToHideBanner", "removeBanner()")]
    [InlineData("clickToShowMargin", "setMargins(576, 324)")]
    [InlineData("clickToShowMarginAndThenAlign", "setMargins(192, 0)", "setRules([12])")]
    [InlineData("clickToShowRules", "setRules([9, 15])")]
    public void BannerButtonsCallTheBanner(string button, params string[] calls)
    {
        // Cleared so that only the calls made by this tap are compared.
        AndroidJavaObject.calls.Clear();
        Run("tap " + button);
        Assert.Equal(calls.Select(c => Admob + c), AndroidJavaObject.calls);
    }

    [Fact]
    public void ShowBannerWritesItsMargins()
    {
        Run("tap clickToShowBanner");
        // The label shows the same two numbers the show button sends to setMargins.
        Assert.Equal("576 324", Find("clickToShowBanner").GetComponent<GUIText>().text);
    }

    [Theory]
    [InlineData("tap clicktoloadinterstitial")]
    [InlineData("back")]
    public void InterstitialShows(string command)
    {
        Assert.Contains("new org.purepush.admobunity.interstitial(\"YOUR_AD_UNIT_ID\", \"\")", AndroidJavaObject.calls);
        Run(command);
        // Tapping the load button or pressing Escape must each end with showInterstitial as the
        // last call.
        Assert.Equal("org.purepush.admobunity.interstitial.showInterstitial()", AndroidJavaObject.calls.Last());
    }
}
