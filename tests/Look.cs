using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

// The scripts share static state and the engine's stand-in is one per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Look
{
    public static bool Active(string name) => GameObject.Find(name) != null;

    public static int Count(string hostEvent) => Host.Events.Count(e => e == hostEvent);

    public static Vector3 Scale(this Stage stage, string name) => stage.Scene[name].transform.localScale;

    public static object Field(this Stage stage, string name) => stage.Last.GetType().GetField(name).GetValue(stage.Last);

    // The kitchen parts of the four groups that the drag controllers find.
    public static IEnumerable<GameObject> Parts(Stage stage) =>
        stage.Scene.Values.Where(o => o.renderer != null && o.name.Contains("rm"));
}
