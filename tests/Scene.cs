using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static: one test at a time, each from a fresh scene.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds a scene through example/ and plays commands into it, as the start does.</summary>
public abstract class Scene
{
    private readonly StringWriter printed = new StringWriter();

    protected Scene(string scene)
    {
        Console.SetOut(printed);
        Example.Build(scene);
    }

    protected static void Do(params string[] commands)
    {
        foreach (string command in commands)
        {
            Example.Run(command);
        }
    }

    /// <summary>The lines printed since the last call.</summary>
    protected string[] Printed()
    {
        string[] lines = printed.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToArray();
        printed.GetStringBuilder().Clear();
        return lines;
    }

    protected int PrintedCount(string line)
    {
        return Printed().Count(l => l == line);
    }

    protected static GameObject Named(string name)
    {
        return Engine.objects.First(o => o.name == name);
    }

    protected static float X(string name)
    {
        return Named(name).transform.position.x;
    }

    protected static T Get<T>(string name) where T : class
    {
        return Named(name).GetComponent<T>();
    }
}
