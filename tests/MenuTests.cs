/*
 * Drives the menu, settings, sound, reset, rating and link components through their button
 * handlers and a few engine frames. It then checks which canvases are shown, what PlayerPrefs
 * holds, the time scale, the music state and console output. Add wires fields before a component
 * wakes, so handlers and assertions read the same canvas objects. Saved keys are seeded before Add
 * whenever a component's first frame is meant to read them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : SceneTest
{
    [Fact]
    public void StartLeavesTheFrozenMenuForHelpWithMusic()
    {
        Paused paused = Add<Paused>("Paused");
        // The start button is handed the paused component's menu, so its click acts on the same
        // canvas the first assertion reads.
        start button = Add<start>("Start", s => s.MenuCanvas = paused.Menu);
        // Help starts hidden, so its being active afterwards can only come from the click.
        button.Help.gameObject.SetActive(false);
        // One frame lets the paused component stop time, which shows as a time scale of 0.
        Frames(1);
        Assert.Equal(0, Time.timeScale);
        // Both flags start at 1 so that the click clearing them to 0 can be seen.
        PlayerPrefs.SetInt("stop", 1);
        PlayerPrefs.SetInt("GameOver", 1);

        button.OnClick();

        Assert.False(paused.Menu.gameObject.activeSelf);
        Assert.True(button.Help.gameObject.activeSelf);
        Assert.Equal(0, PlayerPrefs.GetInt("stop"));
        Assert.Equal(0, PlayerPrefs.GetInt("GameOver"));
        Assert.True(button.music.isPlaying);
        Assert.Equal(1, Time.timeScale);
    }

    [Fact]
    public void PlayLoadsTheFirstSceneOnAFirstRunThenTheSavedLevel()
    {
        // The base constructor wipes PlayerPrefs, so no savedFirstRun key exists and this click
        // loads build index 1.
        Add<begin>("Play").ButtonClick();
        Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);

        // With the first run marked, the saved Level picks the scene: Level 3 loads build index 3.
        PlayerPrefs.SetInt("savedFirstRun", 1);
        PlayerPrefs.SetInt("Level", 3);
        Add<begin>("Play").ButtonClick();
        Assert.Equal(3, SceneManager.GetActiveScene().buildIndex);
    }

    [Fact]
    public void SettingsOpenOnTheSavedMuteStateAndMuteFlipsIt()
    {
        MenuSettings settings = Add<MenuSettings>("Settings");
        // All three components share the settings component's canvases, so every handler shows and
        // hides the same objects.
        MuteAndUnMute mute = Add<MuteAndUnMute>("Mute", m => { m.SettingsCanvas = settings.SettingsCanvas; m.MutedCanvas = settings.MutedCanvas; });
        Settings2 back = Add<Settings2>("Back", b => { b.SettingsCanvas = settings.SettingsCanvas; b.StartCanvas = settings.StartCanvas; b.MutedCanvas = settings.MutedCanvas; });

        settings.ButtonClick();
        Assert.True(settings.SettingsCanvas.gameObject.activeSelf);
        Assert.False(settings.MutedCanvas.gameObject.activeSelf);
        Assert.False(settings.StartCanvas.gameObject.activeSelf);

        // Muting saves Sound as 1 and swaps the settings canvas for the muted one.
        mute.ButtonClick();
        Assert.Equal(1, PlayerPrefs.GetInt("Sound"));
        Assert.True(settings.MutedCanvas.gameObject.activeSelf);
        Assert.False(settings.SettingsCanvas.gameObject.activeSelf);

        back.ButtonClick();
        // Reopening settings shows the muted canvas because the choice comes from the saved Sound
        // value.
        settings.ButtonClick();
        Assert.True(settings.MutedCanvas.gameObject.activeSelf);
        Assert.False(settings.SettingsCanvas.gameObject.activeSelf);

        mute.ButtonClick();
        Assert.Equal(0, PlayerPrefs.GetInt("Sound"));
        Assert.True(settings.SettingsCanvas.gameObject.activeSelf);

        back.ButtonClick();
        Assert.True(settings.StartCanvas.gameObject.activeSelf);
        Assert.False(settings.SettingsCanvas.gameObject.activeSelf);
        // PipesCanvas was left unwired, so it is a fresh object that back must hide.
        Assert.False(back.PipesCanvas.gameObject.activeSelf);
    }

    [Theory]
    [InlineData(0, 1, 1f, true)]
    [InlineData(1, 0, 0f, false)]
    public void SoundAppliesTheSavedVolumeAndMusic(int sound, int musik, float volume, bool playing)
    {
        PlayerPrefs.SetInt("Sound", sound);
        PlayerPrefs.SetInt("Musik", musik);
        // Starting at 0.5 means either expected value, 1 or 0, proves the saved setting was
        // applied.
        AudioListener.volume = 0.5f;
        Sound applier = Add<Sound>("Sound");
        // When music is expected off, it is started first so that a stopped result shows the
        // component stopped it.
        if (!playing)
        {
            applier.music.Play();
        }
        Frames(1);
        Assert.Equal(volume, AudioListener.volume);
        Assert.Equal(playing, applier.music.isPlaying);
    }

    [Fact]
    public void RestoreWipesEverySavedKey()
    {
        PlayerPrefs.SetInt("Hiscore", 40);
        PlayerPrefs.SetInt("Character", 3);
        Add<Restore>("Restore").Click();
        Assert.Equal(0, PlayerPrefs.GetInt("Hiscore"));
        Assert.Equal(0, PlayerPrefs.GetInt("Character"));
    }

    [Fact]
    public void RatePromptComesEveryFifthLoadUntilAnswered()
    {
        for (int load = 1; load <= 4; load++)
        {
            // Loads one to four keep the prompt hidden, and the fifth shows it.
            Assert.False(LoadRate().RateCanvas.activeSelf);
        }
        Rate fifth = LoadRate();
        Assert.True(fifth.RateCanvas.activeSelf);
        fifth.Later();
        Assert.False(fifth.RateCanvas.activeSelf);
        for (int load = 6; load <= 9; load++)
        {
            Assert.False(LoadRate().RateCanvas.activeSelf);
        }
        Rate tenth = LoadRate();
        Assert.True(tenth.RateCanvas.activeSelf);

        // No saves Rated as 1, and after a frame Unity's overloaded equality reports the component
        // as null.
        tenth.No();
        Frames(1);
        Assert.Equal(1, PlayerPrefs.GetInt("Rated"));
        Assert.False(tenth.RateCanvas.activeSelf);
        Assert.True(tenth == null);
        // Once answered, even the fifteenth load stays hidden.
        for (int load = 11; load <= 15; load++)
        {
            Assert.False(LoadRate().RateCanvas.activeSelf);
        }

        LoadRate().Yes();
        // Yes opens the rating page, which this host prints to the console as an OpenURL line.
        Assert.Contains("OpenURL https://apps.apple.com/", Printed);
    }

    static Rate LoadRate()
    {
        // Each load is a new component, so the load count has to live outside the instance. The
        // canvas is hidden before the frame so that only the component can show it.
        Rate rate = Add<Rate>("Rate");
        rate.RateCanvas.SetActive(false);
        Frames(1);
        return rate;
    }

    [Fact]
    public void EachLinkOpensItsPageAndSocialButtonsSetTheirFlag()
    {
        SocialMedia social = Add<SocialMedia>("Social");
        social.FacbookLike();
        social.InstaLike();
        social.TwitterLike();
        social.YoutubeLike();
        Add<WebLink>("Privacy").linkFunc();

        // Each handler prints one OpenURL line in call order, and Trim drops the trailing newline
        // before the split.
        Assert.Equal(new[]
        {
            "OpenURL https://www.facebook.com/ExampleStudio",
            "OpenURL https://www.instagram.com/example_studio/",
            "OpenURL https://twitter.com/ExampleStudio",
            "OpenURL https://www.youtube.com/channel/EXAMPLE_CHANNEL_ID",
            "OpenURL https://studio.example/privacy-policy",
        }, Printed.Trim().Split(System.Environment.NewLine));
        // Each social handler also saves its own flag as 1.
        foreach (string flag in new[] { "face", "insta", "twitter", "yt" })
        {
            Assert.Equal(1, PlayerPrefs.GetInt(flag));
        }
    }
}
