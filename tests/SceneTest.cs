using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from an empty scene, no saved settings, normal time and a host that is not
/// Android, and can read what was printed.
/// </summary>
public abstract class SceneTest : IDisposable
{
    readonly TextWriter console = Console.Out;
    readonly StringWriter printed = new StringWriter();

    protected SceneTest()
    {
        SceneManager.LoadScene(0);
        Object.Destroy(GameObject.Find("SuperADSDK"));
        PlayerPrefs.DeleteAll();
        Time.timeScale = 1;
        Application.platform = RuntimePlatform.LinuxPlayer;
        Console.SetOut(printed);
    }

    protected string Printed => printed.ToString();

    public void Dispose()
    {
        Console.SetOut(console);
    }

    /// <summary>
    /// Makes an object with the component as a scene holds it: wired before it wakes, and every
    /// reference left unset pointed at a new object named as the field.
    /// </summary>
    protected static T Add<T>(string name, Action<T> wire = null) where T : Component
    {
        GameObject go = new GameObject(name);
        go.SetActive(false);
        T component = go.AddComponent<T>();
        wire?.Invoke(component);
        foreach (FieldInfo field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
        {
            if (typeof(Object).IsAssignableFrom(field.FieldType) && field.GetValue(component) == null)
            {
                field.SetValue(component, Make(field.FieldType, field.Name));
            }
        }
        go.SetActive(true);
        return component;
    }

    static object Make(Type type, string name)
    {
        if (type == typeof(GameObject))
        {
            return new GameObject(name);
        }
        if (type == typeof(Transform))
        {
            return new GameObject(name).transform;
        }
        if (type == typeof(Material))
        {
            return new Material { name = name };
        }
        return typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(new GameObject(name), null);
    }

    protected static void Frames(int count, float seconds = 0.1f)
    {
        for (int i = 0; i < count; i++)
        {
            Engine.RunFrame(seconds);
        }
    }

    protected static void Hit(Component who, GameObject what)
    {
        who.gameObject.SendMessage("OnCollisionEnter", new Collision(what));
    }

    protected static GameObject Tagged(string name, string tag)
    {
        return new GameObject(name) { tag = tag };
    }
}
