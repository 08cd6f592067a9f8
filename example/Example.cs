// The start: does the engine's part for one scene of the game, "menu" or "drive". It builds the
// scene's objects in code (no engine scene files are written), steps frames of 1/60 s and reads
// one command a line from standard input until the input ends or the game quits.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Example
{
    public const float Frame = 1f / 60f;

    /// <summary>
    /// The menu scene's places: name, parent ("-" for none), x, y. A child's x and y are its
    /// offset from the parent. Pages and groups rest at x=2; the main menu widgets start where
    /// DeTweenMenu sends them, so TweenMenu slides them in. Level tiles are placed in BuildMenu.
    /// </summary>
    private const string MenuLayout = @"
bgGui - 0 0
hillGui - -0.5 0.4
climbGui - -0.5 0.85
furiousGui - -0.5 0.72
playGui - -0.5 0.55
settingGui - -0.5 0.4
moreGui - -0.5 0.25
leadGui - 1.5 0.05
achGui - 1.5 0.05
rateBtn - 0.42 -1
storeGui - -0.5 0.85
settingObj1 - 2 0
settingObj2 - 2 0
chains0 settingObj1 0.05 0.3
chains1 settingObj1 0.9 0.3
logo settingObj1 0.3 0.68
paneltop settingObj1 0 0.86
bigSettingPanel settingObj1 0.16 0.1
moreGameSetGui settingObj2 0.34 0.5
soundGui settingObj2 0.34 0.3
soundGuioff settingObj2 0.34 0.3
settingTitle settingObj2 0.33 0.87
backGuiSetting settingObj2 0.02 0.02
storeObj1 - 2 0
storeObj2 - 2 0
panelStoretop storeObj1 0 0.86
bigStorePanel storeObj1 0.1 0.2
storeTitle storeObj1 0.38 0.87
backStoreGui storeObj2 0.02 0.02
noadsGui storeObj2 0.15 0.3
unlockAllvechicles storeObj2 0.4 0.3
unlockAllLevels storeObj2 0.65 0.3
buy1 storeObj2 0.15 0.15
buy2 storeObj2 0.4 0.15
buy3 storeObj2 0.65 0.15
mode1Obj - 2 0
mode2Obj - 2 0
panelModetop mode1Obj 0 0.86
modeTitle mode1Obj 0.16 0.1
backMode mode1Obj 0.02 0.02
mode1Gui mode2Obj 0.25 0.2
mode2Gui mode2Obj 0.55 0.2
levelObj1 - 2 0
panelLevelSel levelObj1 0 0.86
bigLevelPanel levelObj1 0.1 0.2
backlevelGui levelObj1 0.02 0.02
nextGui - 1.5 0.45
preGui - -0.5 0.45
group1Obj - 2 0
group2Obj - 2 0
group3Obj - 2 0
group4Obj - 2 0
group5Obj - 2 0
group6Obj - 2 0
group7Obj - 2 0
backUi - 0 0";

    public static int Main(string[] args)
    {
        if (args.Length != 1 || !Build(args[0]))
        {
            Console.WriteLine("usage: dotnet run --project example -- menu|drive < input");
            return 2;
        }
        Engine.Step(Frame);
        string line;
        while (!Application.hasQuit && (line = Console.ReadLine()) != null)
        {
            Run(line);
        }
        return 0;
    }

    /// <summary>A fresh scene, "menu" or "drive", not yet started: the first frame runs Start.</summary>
    public static bool Build(string scene)
    {
        Engine.Reset();
        new GameObject("Main Camera").AddComponent<Camera>().transform.position = new Vector3(0f, 0f, -10f);
        if (scene == "menu")
        {
            BuildMenu();
        }
        else if (scene == "drive")
        {
            BuildDrive();
        }
        return scene == "menu" || scene == "drive";
    }

    /// <summary>Every public field of Menu filled, on objects named after the fields.</summary>
    private static void BuildMenu()
    {
        new GameObject("AdsHandler").AddComponent<AdsHandlerWG>();
        Menu menu = new GameObject("Menu").AddComponent<Menu>();
        foreach (FieldInfo field in typeof(Menu).GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.FieldType == typeof(GameObject))
            {
                field.SetValue(menu, new GameObject(field.Name));
            }
            else if (field.FieldType == typeof(GUITexture))
            {
                field.SetValue(menu, Widget(field.Name));
            }
        }
        menu.lockTexture = new Texture { name = "lock" };
        menu.chains = new[] { Widget("chains0"), Widget("chains1") };
        foreach (string row in MenuLayout.Split('\n', StringSplitOptions.RemoveEmptyEntries))
        {
            string[] cell = row.Split(' ');
            Place(cell[0], cell[1], float.Parse(cell[2], CultureInfo.InvariantCulture), float.Parse(cell[3], CultureInfo.InvariantCulture));
        }
        // Index 0 is unused; tiles 1-3 stand in group 1, 4-6 in group 2, and so on.
        menu.levels = new GUITexture[21];
        for (int i = 1; i <= 20; i++)
        {
            menu.levels[i] = Widget("level" + i);
            Place("level" + i, "group" + ((i + 2) / 3) + "Obj", 0.2f + 0.22f * ((i - 1) % 3), 0.3f);
        }
        menu.soundGuioff.enabled = false;
        menu.backlevelGui.gameObject.SetActive(false);
        // Menu ignores taps while an object named "ExitPage" is active.
        menu.backUi.name = "ExitPage";
        menu.backUi.SetActive(false);
    }

    private static void BuildDrive()
    {
        new GameObject("AccelClip").AddComponent<AudioSource>();
        string[] buttons = { "FrontBtn", "BackBtn", "FlipTop", "FlipDown" };
        for (int i = 0; i < buttons.Length; i++)
        {
            GUITexture button = Widget(buttons[i]);
            button.pixelInset = new Rect(20f * i, 10f, 150f, 150f);
            button.gameObject.AddComponent<ButtonMe>();
            Place(buttons[i], "-", 0.8f - 0.25f * i, 0.05f);
        }
        GameObject vehicle = new GameObject("Vehicle");
        vehicle.AddComponent<Rigidbody2D>();
        vehicle.AddComponent<WheelJoint2D>();
        vehicle.AddComponent<WheelJoint2D>();
        vehicle.AddComponent<Vehicle2D>();
        vehicle.AddComponent<V2DInputController>();
    }

    /// <summary>An object with a GUITexture whose texture is a blank placeholder of that name.</summary>
    private static GUITexture Widget(string name)
    {
        GUITexture widget = new GameObject(name).AddComponent<GUITexture>();
        widget.texture = new Texture { name = name };
        return widget;
    }

    private static void Place(string name, string parentName, float x, float y)
    {
        Transform transform = Named(name).transform;
        Transform parent = parentName == "-" ? null : Named(parentName).transform;
        transform.parent = parent;
        transform.position = (parent == null ? new Vector3() : parent.position) + new Vector3(x, y, 0f);
    }

    /// <summary>The scene object of that name, active or not, or null.</summary>
    private static GameObject Named(string name)
    {
        return Engine.objects.FirstOrDefault(o => o.name == name);
    }

    /// <summary>Runs one command line; a wrong command or name prints one error line.</summary>
    public static void Run(string line)
    {
        string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string command = word.Length == 0 ? "" : word[0];
        string argument = word.Length > 1 ? word[1] : null;
        GameObject target = argument == null ? null : Named(argument);
        KeyCode key;
        float seconds;
        if (command == "")
        {
            return;
        }
        if ((command == "tap" || command == "hold") && word.Length == 2 && target != null && target.GetComponent<GUITexture>() != null)
        {
            Rect rect = target.GetComponent<GUITexture>().GetScreenRect();
            Input.PressMouse(new Vector3(rect.x + rect.width / 2f, rect.y + rect.height / 2f, 0f));
            Engine.Step(Frame);
            if (command == "tap")
            {
                Input.ReleaseMouse();
            }
        }
        else if (command == "release" && word.Length == 1)
        {
            Input.ReleaseMouse();
            Engine.Step(Frame);
        }
        else if ((command == "keydown" || command == "keyup") && word.Length == 2 && Enum.TryParse(argument, out key) && Enum.IsDefined(key))
        {
            if (command == "keydown")
            {
                Input.PressKey(key);
            }
            else
            {
                Input.ReleaseKey(key);
            }
            Engine.Step(Frame);
        }
        else if (command == "wait" && word.Length == 2 && float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
        {
            for (int frame = (int)Math.Round(seconds / Frame); frame > 0 && !Application.hasQuit; frame--)
            {
                Engine.Step(Frame);
            }
        }
        else if (command == "send" && word.Length == 2 && GameObject.Find("Menu") != null)
        {
            GameObject.Find("Menu").SendMessage(argument);
        }
        else if (command == "pref" && word.Length == 3)
        {
            PlayerPrefs.SetString(argument, word[2]);
        }
        else if (command == "show" && word.Length == 1)
        {
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "time {0:0.###} volume {1} level {2}", Time.time, AudioListener.volume, Application.loadedLevelName));
            foreach (var pref in PlayerPrefs.All)
            {
                Console.WriteLine("  pref " + pref.Key + " = " + pref.Value);
            }
        }
        else if (command == "show" && word.Length == 2 && target != null)
        {
            Console.WriteLine(target.name + " at " + target.transform.position + (target.activeInHierarchy ? " active" : " inactive"));
            foreach (Component component in target.GetComponents<Component>().Where(c => !(c is Transform)))
            {
                Console.WriteLine("  " + component.GetType().Name + State(component));
            }
        }
        else
        {
            Console.WriteLine("error: can't do '" + line.Trim() + "' (commands: tap NAME, hold NAME, release, keydown KEY, keyup KEY, wait SECONDS, send METHOD, pref KEY VALUE, show [NAME])");
        }
    }

    /// <summary>A component's public fields and properties, but for references to objects.</summary>
    private static string State(Component component)
    {
        string text = "";
        foreach (MemberInfo member in component.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
        {
            FieldInfo field = member as FieldInfo;
            PropertyInfo property = member as PropertyInfo;
            Type type = field != null ? field.FieldType : property != null ? property.PropertyType : null;
            if (type == null || type.IsArray || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type) || member.DeclaringType == typeof(UnityEngine.Object))
            {
                continue;
            }
            object value = field != null ? field.GetValue(component) : property.GetValue(component);
            text += " " + member.Name + "=" + (value is UnityEngine.Object ? ((UnityEngine.Object)value).name : Convert.ToString(value, CultureInfo.InvariantCulture));
        }
        return text;
    }
}
