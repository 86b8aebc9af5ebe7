/*
 * Checks that the announcers behaviour shows or hides its root object from the ua settings flag,
 * both when its object is enabled and on later frames.
 */
using System.Reflection;
using UnityEngine;
using Xunit;

public class ViewTests
{
    [Fact]
    public void TheAnnouncersRootFollowsTheUaSettingFromWhenItIsEnabled()
    {
        using var run = new GameRun();
        run.Frames(1);
        run.Contexts.ua.uaSettingsEntity.isAnnouncersDisabled = true;

        var view = new GameObject("announcers");
        // The view starts inactive, so the behaviour's enable runs only after the private
        // disableRoot field is set through reflection.
        view.SetActive(false);
        var root = new GameObject("root");
        var behaviour = view.AddComponent<UaAnnouncersDisableBehaviour>();
        typeof(UaAnnouncersDisableBehaviour).GetField("disableRoot", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(behaviour, root);
        view.SetActive(true);
        Assert.False(root.activeSelf);

        run.Contexts.ua.uaSettingsEntity.isAnnouncersDisabled = false;
        run.Frames(1);
        Assert.True(root.activeSelf);

        run.Contexts.ua.uaSettingsEntity.isAnnouncersDisabled = true;
        run.Frames(1);
        Assert.False(root.activeSelf);
    }
}
