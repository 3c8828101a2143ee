// This example plays the Unity player's part, which is not rebuilt: it builds the scene as a scene
// file would wire it, runs the frames, and turns typed lines into clicks, keys and trigger events.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

/// <summary>
/// Program keeps two pieces of shared state, GameObject.Live and the inside table. Load rebuilds
/// both, so every command after a load acts on a fresh scene.
/// </summary>
static class Program
{
    /// <summary>
    /// Each frame adds Step to Time.time, so "frames 50" moves the clock by 1.00 second.
    /// </summary>
    const float Step = 0.02f;
    /// <summary>
    /// Each entry is both an object name and the name of a script class looked up in Scripts, so it
    /// must match a class name exactly.
    /// </summary>
    static readonly string[] Profile = { "names", "surname", "gender", "cellphone", "country", "province" };
    static readonly Assembly Scripts = typeof(names).Assembly;
    // For each trigger, the colliders inside it.
    static readonly Dictionary<GameObject, List<Collider>> inside = new Dictionary<GameObject, List<Collider>>();

    static void Main()
    {
        // The scene is built and started before the first command is read, so commands always find
        // live objects.
        Load();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Words are split on single spaces with empty entries dropped, so blank lines and
            // repeated spaces are ignored.
            string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            try
            {
                Console.WriteLine(Run(words, line));
            }
            catch (Exception e)
            {
                // Calls through reflection wrap a script's exception in another exception, so the
                // inner message is the one printed; a missing word shows up here as an index
                // error.
                Console.WriteLine("error: " + (e.InnerException ?? e).Message);
            }
        }
    }

    static string Run(string[] words, string line)
    {
        switch (words[0])
        {
            case "click":
                // Only scripts on the named object itself are searched, not those on its children,
                // and GetMethod without flags finds public methods only; the method is invoked
                // with no arguments.
                Component script = ScriptsOf(Find(words[1])).FirstOrDefault(c => c.GetType().GetMethod(words[2]) != null)
                    ?? throw new Exception($"{words[1]} has no method {words[2]}");
                script.GetType().GetMethod(words[2]).Invoke(script, null);
                return Show(words[1]);
            case "type":
                // Splitting into at most three pieces keeps the typed text's own spaces, so "type
                // phone 555 123" gives "555 123".
                string typed = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries)[2];
                GameObject field = Find(words[1]);
                // A TypingField takes the text one key at a time through its validator; an
                // InputField gets the whole text appended unchecked.
                TypingField tmp = field.GetComponent<TypingField>();
                if (tmp != null)
                    foreach (char ch in typed) tmp.Type(ch);
                else
                    (field.GetComponent<InputField>() ?? throw new Exception($"{words[1]} has no input field")).text += typed;
                return Show(words[1]);
            case "frames":
                int count = int.Parse(words[1], CultureInfo.InvariantCulture);
                for (int i = 0; i < count; i++) Frame();
                return string.Format(CultureInfo.InvariantCulture, "time {0:F2}", Time.time);
            case "hold":
            case "release":
                // Key names are parsed as KeyCode members, such as Mouse0; a held key stays held
                // until a release command.
                Input.SetKey(Enum.Parse<KeyCode>(words[1]), words[0] == "hold");
                return $"{words[1]} {(words[0] == "hold" ? "held" : "released")}";
            case "enter":
            case "exit":
                GameObject trigger = Find(words[1]);
                Collider other = Find(words[2]).GetComponent<Collider>() ?? throw new Exception($"{words[2]} has no collider");
                // The list is made on first use, so an exit before any enter simply removes
                // nothing.
                if (!inside.ContainsKey(trigger)) inside[trigger] = new List<Collider>();
                if (words[0] == "enter") inside[trigger].Add(other);
                else inside[trigger].Remove(other);
                trigger.SendMessage(words[0] == "enter" ? "OnTriggerEnter" : "OnTriggerExit", other);
                return $"{words[2]} {words[0]}s {words[1]}";
            case "move":
                // Takes x y z and an optional yaw, as in "move bus 0 0 5 90"; a given yaw replaces
                // the whole rotation, so pitch and roll become 0.
                float[] v = words.Skip(2).Select(w => float.Parse(w, CultureInfo.InvariantCulture)).ToArray();
                Transform moved = Find(words[1]).transform;
                moved.position = new Vector3(v[0], v[1], v[2]);
                if (v.Length > 3) moved.eulerAngles = new Vector3(0, v[3], 0);
                return Show(words[1]);
            case "load":
                Load();
                return "scene loaded";
            case "show":
                // Find is called only for its exception, because Show returns an empty string when
                // no object has the name.
                Find(words[1]);
                return Show(words[1]);
            default:
                throw new Exception($"unknown command {words[0]}");
        }
    }

    /// <summary>
    /// Names can repeat (the bus has four objects named wheel), so commands act on the first one
    /// made, while Show lists them all.
    /// </summary>
    static GameObject Find(string name) =>
        GameObject.Live.FirstOrDefault(go => go.name == name) ?? throw new Exception($"no object named {name}");

    /// <summary>
    /// The filter keeps components on go itself and drops the engine parts the host adds, so what
    /// remains are the scripts.
    /// </summary>
    static Component[] ScriptsOf(GameObject go) =>
        go.transform.GetComponentsInChildren<Component>().Where(c => c.gameObject == go
            && !(c is Transform || c is Collider || c is Text || c is InputField)).ToArray();

    /// <summary>
    /// A selector is recognised only by having public instance methods named Right, Left and
    /// Select.
    /// </summary>
    static bool IsSelector(Type type) =>
        new[] { "Right", "Left", "Select" }.All(m => type.GetMethod(m, BindingFlags.Public | BindingFlags.Instance) != null);

    /// <summary>
    /// AddComponent&lt;T&gt; is closed over a type known only at run time; a type that is not a
    /// Component with a parameterless constructor makes MakeGenericMethod throw.
    /// </summary>
    static Component Add(GameObject go, Type type) =>
        (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);

    static GameObject Make(string name, float x, float y, float z, string tag = "Untagged")
    {
        var go = new GameObject(name) { tag = tag };
        go.transform.position = new Vector3(x, y, z);
        return go;
    }

    /// <summary>
    /// Private fields are reached too; a field name that does not exist leaves GetField with null,
    /// and the call fails.
    /// </summary>
    static void Set(object script, string field, object value) =>
        script.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).SetValue(script, value);

    static void Load()
    {
        // Live returns a fresh array, so destroying objects during this loop does not disturb the
        // enumeration.
        foreach (GameObject go in GameObject.Live) Object.Destroy(go);
        inside.Clear();

        // Sorting by name gives the selectors the same creation order on every load.
        foreach (Type type in Scripts.GetTypes().Where(IsSelector).OrderBy(t => t.Name))
        {
            Component selector = Add(new GameObject(type.Name), type);
            // Each selector gets three parts named after it, such as "BULLBAR 2"; all start
            // inactive, so only the part that Start picks is shown.
            GameObject[] parts = Enumerable.Range(0, 3).Select(i => new GameObject($"{type.Name} {i}")).ToArray();
            foreach (GameObject part in parts) part.SetActive(false);
            // The parts go into the first GameObject[] field the selector declares.
            type.GetFields().First(f => f.FieldType == typeof(GameObject[])).SetValue(selector, parts);
        }

        foreach (string name in Profile)
        {
            var go = new GameObject(name);
            Component form = Add(go, Scripts.GetType(name));
            Set(form, "obj_text", go.AddComponent<Text>());
            Set(form, "display", go.AddComponent<InputField>());
        }
        new GameObject("phone").AddComponent<TypingField>().validator = new TMP_PhoneNumberValidator();
        new GameObject("digits").AddComponent<TypingField>().validator = new TMP_DigitValidator();

        // The car1 tag is what the stop trigger reacts to. The collider lets enter and exit
        // commands pass the bus as the other collider.
        GameObject bus = Make("bus", 0, 0, 0, "car1");
        bus.AddComponent<Collider>();
        bus.AddComponent<hoMove>().speed = 2;
        for (int i = 0; i < 4; i++)
        {
            // The wheels sit at the four corners: i = 0 gives (-1, 0, 1.5), i = 1 gives (-1, 0,
            // -1.5), i = 2 gives (1, 0, 1.5) and i = 3 gives (1, 0, -1.5).
            GameObject wheel = Make("wheel", i < 2 ? -1 : 1, 0, i % 2 == 0 ? 1.5f : -1.5f);
            wheel.transform.parent = bus.transform;
            wheel.AddComponent<WheelRotation>();
        }
        // Triggers never fire by themselves here. At speed 2 the bus reaches z = 20 after 10
        // seconds, which is 500 frames, and "enter stop bus" must then be typed for the stop to
        // see it.
        Make("stop", 0, 0, 20).AddComponent<trigger>();
        Set(Make("rider", 0, 2, 0).AddComponent<moveWithbus>(), "bus", bus.transform);
        Make("passenger", 5, 0, 5).AddComponent<Passengers>().des = bus;

        GameObject player = Make("player", 3, 0, 4, "Player");
        player.AddComponent<Collider>();
        Make("camera", 0, 20, 0).AddComponent<miniMap>().Player = player.transform;
        Make("doorway", 6, 0, 8).AddComponent<door>().movingDoor = Make("door", 6, 0, 8);
        GameObject popup = new GameObject("popup");
        popup.SetActive(false);
        new GameObject("popupButton").AddComponent<onandoff>().pic = popup;
        // With a 0.2 second interval and 0.02 second frames, holding Mouse0 fires about once every
        // ten frames. The prefab is itself a live object in the scene.
        Timer gun = Make("gun", 0, 1, -5).AddComponent<Timer>();
        gun.fireInterval = 0.2f;
        gun.bulletPrefab = new GameObject("bullet");
        shopManager shop = new GameObject("shop").AddComponent<shopManager>();
        shop.carModels = new[] { bus };
        shop.cars = new[] { new CarBlueprint() };

        // Start is sent once, after all wiring, so every script sees its fields set; objects
        // created later never get Start from the host.
        Send("Start");
    }

    static void Send(string message)
    {
        // The snapshot is taken in creation order, so objects created during this pass are first
        // reached on the next one.
        foreach (GameObject go in GameObject.Live) go.SendMessage(message);
    }

    /// <summary>
    /// Every frame runs Update, FixedUpdate, the stays and LateUpdate in that order, with exactly
    /// one FixedUpdate per frame. deltaTime is set before any script reads it.
    /// </summary>
    static void Frame()
    {
        Time.deltaTime = Step;
        Time.time += Step;
        Send("Update");
        Send("FixedUpdate");
        foreach (KeyValuePair<GameObject, List<Collider>> pair in inside)
            foreach (Collider other in pair.Value.ToArray()) pair.Key.SendMessage("OnTriggerStay", other);
        Send("LateUpdate");
    }

    /// <summary>
    /// Describes every object with the name, one block each, and returns an empty string when none
    /// matches.
    /// </summary>
    static string Show(string name) =>
        string.Join("\n", GameObject.Live.Where(go => go.name == name).Select(Describe));

    static string Describe(GameObject go)
    {
        var lines = new List<string>
        {
            $"{go.name}: {(go.activeInHierarchy ? "active" : "inactive")}, position {go.transform.position}, rotation {go.transform.eulerAngles}"
        };
        foreach (Component script in ScriptsOf(go))
        {
            string state = script is Behaviour b && !b.enabled ? " (disabled)" : "";
            // Only public fields declared by the script's own class are listed, so inherited and
            // private fields stay hidden.
            IEnumerable<string> values = script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Select(f => $"{f.Name}={Format(f.GetValue(script))}");
            lines.Add($"  {script.GetType().Name}{state}: {string.Join(", ", values)}");
        }
        return string.Join("\n", lines);
    }

    /// <summary>
    /// Case order matters: GameObject[] must come before Array, and Text and InputField before
    /// Component, or the more general case would catch them first.
    /// </summary>
    static string Format(object value)
    {
        switch (value)
        {
            case null: return "none";
            case GameObject[] parts:
                // For example, a selector field shows as "3 parts, active [BULLBAR 2]".
                return $"{parts.Length} parts, active [{string.Join(", ", parts.Where(p => p.activeSelf).Select(p => p.name))}]";
            case Text text: return $"\"{text.text}\"";
            case InputField input: return $"\"{input.text}\"";
            case string s: return $"\"{s}\"";
            case GameObject go: return go.name;
            case Component component: return component.gameObject.name;
            case Array array: return $"{array.Length} entries";
            // Trailing zeros are dropped, so 0.20 prints as 0.2 and 2.00 as 2.
            case float f: return f.ToString("0.##", CultureInfo.InvariantCulture);
            default: return value.ToString();
        }
    }
}

// Stands in for TextMeshPro's input field: each key goes through the validator, whose text and caret
// replace the field's; (char)0 drops the key, and the returned character is not inserted again.
class TypingField : MonoBehaviour
{
    public string text = "";
    public int caret;
    public TMP_InputValidator validator;

    /// <summary>
    /// The validator must be set before typing. It rewrites text and caret in place, and its return
    /// value is not used.
    /// </summary>
    public void Type(char ch) => validator.Validate(ref text, ref caret, ch);
}
