/*
 * Drives each script by hand through the stub engine, sending Start, Update and trigger messages
 * with SendMessage and setting input and time through static fields. Input, Time and the scene
 * list are shared across tests, so the spawn checks compare the scene against a snapshot instead
 * of counting objects, and the timing test only adds to Time.time.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class ScriptTests
{
    [Fact]
    public void KamaShowsItsCount()
    {
        var counter = new GameObject();
        counter.AddComponent<Text>();
        counter.AddComponent<Kama>();
        counter.SendMessage("Start");
        counter.SendMessage("Update");
        Assert.Equal("3個", counter.GetComponent<Text>().text);
    }

    [Fact]
    public void EscstuffDestroysOnLeftClick()
    {
        var target = new GameObject();
        var clicker = new GameObject();
        clicker.AddComponent<escstuff>().obj = target;
        clicker.SendMessage("Update");
        Assert.True(target != null);
        Input.mouseButtonDown = 0;
        clicker.SendMessage("Update");
        // A zero-delay Destroy makes target compare equal to null within the same frame.
        Assert.True(target == null);
        clicker.SendMessage("Update");
    }

    [Fact]
    public void DestroyRemovesItsObjectAfterTwoSeconds()
    {
        var marker = new GameObject();
        marker.AddComponent<Destroy>();
        marker.SendMessage("Start");
        Time.time += 1.75f;
        Assert.Contains(marker, GameObject.Scene);
        Time.time += 0.25f;
        Assert.DoesNotContain(marker, GameObject.Scene);
    }

    [Fact]
    public void ZonesSpawnTheirMarkerWhenCIsDown()
    {
        Spawns<SonerA>();
        Spawns<SonerB>();
        Spawns<SonerC>();
    }

    // Sets the one prefab field as the editor does.
    static void Spawns<T>() where T : Component, new()
    {
        // The prefab is kept out of the scene, so only the spawned copy is new, and its Text shows
        // that the components were copied.
        var prefab = new GameObject(inScene: false);
        prefab.AddComponent<Text>();
        var zone = new GameObject { transform = { position = new Vector3(1, 2, 3), rotation = new Quaternion(0, 1, 0, 0) } };
        typeof(T).GetFields()[0].SetValue(zone.AddComponent<T>(), prefab);
        var before = GameObject.Scene;
        var player = new Collider();
        Input.keyDown = null;
        zone.SendMessage("OnTriggerEnter", player);
        // Nothing may spawn while C is up, or Assert.Single would see two copies.
        zone.SendMessage("Update");
        Input.keyDown = KeyCode.C;
        zone.SendMessage("Update"); // a frame with no physics step
        var copy = Assert.Single(GameObject.Scene.Except(before));
        Assert.Equal(zone.transform.position, copy.transform.position);
        Assert.Equal(zone.transform.rotation, copy.transform.rotation);
        Assert.NotNull(copy.GetComponent<Text>());
        zone.SendMessage("OnTriggerExit", player);
        // C is still down here, so this checks that leaving the zone stops further spawns.
        zone.SendMessage("Update");
        Assert.Single(GameObject.Scene.Except(before));
    }
}
