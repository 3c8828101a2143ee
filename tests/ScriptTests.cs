/*
 * Tests the example's scripts one by one. Each test builds its objects by hand and calls the same
 * messages the host sends, such as Start, Update and trigger events, with Time and Input set
 * directly. Engine state such as Time and GameObject.Live is static and shared by all tests. The
 * constructor resets the clock before each test, while live objects pile up across tests, so
 * counts are measured relative to a starting value.
 */
using System;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test wires its objects as a scene would and sends the messages the host sends.
public class ScriptTests
{
    /// <summary>
    /// xUnit makes a new instance for every test, so each test starts with time 0 and timeScale 1.
    /// </summary>
    public ScriptTests()
    {
        Time.time = 0;
        Time.deltaTime = 0;
        Time.timeScale = 1;
    }

    static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

    // AddComponent for a script class known only at run time.
    static Component Add(GameObject go, Type type) =>
        (Component)typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);

    /// <summary>
    /// The tag is what the door and stop scripts check before reacting.
    /// </summary>
    static GameObject WithCollider(string name, string tag)
    {
        var go = new GameObject(name) { tag = tag };
        go.AddComponent<Collider>();
        return go;
    }

    /// <summary>
    /// Each axis may differ by up to 0.001, which absorbs float error from the rotation maths.
    /// </summary>
    static void AssertNear(Vector3 expected, Vector3 actual) =>
        Assert.True(Math.Abs(expected.x - actual.x) < 1e-3 && Math.Abs(expected.y - actual.y) < 1e-3
            && Math.Abs(expected.z - actual.z) < 1e-3, $"expected {expected}, got {actual}");

    // The garage selectors: every script with Right, Left and Select.
    static Type[] Selectors() => typeof(names).Assembly.GetTypes()
        .Where(t => t.GetMethod("Right") != null && t.GetMethod("Left") != null && t.GetMethod("Select") != null)
        .ToArray();

    // A selector over inactive parts, started as the scene starts it.
    static Component Selector(Type type, GameObject[] parts, bool inGamePlayScene)
    {
        // Parts are hidden before Start so that only the part Start turns on is active. Single
        // throws unless the selector has exactly one GameObject[] field. InGamePlayScene is set
        // before Start reads it.
        Component script = Add(new GameObject(type.Name), type);
        foreach (GameObject part in parts) part.SetActive(false);
        type.GetFields().Single(f => f.FieldType == typeof(GameObject[])).SetValue(script, parts);
        type.GetField("InGamePlayScene").SetValue(script, inGamePlayScene);
        script.gameObject.SendMessage("Start");
        return script;
    }

    static GameObject[] Parts(int count) => Enumerable.Range(0, count).Select(i => new GameObject($"part {i}")).ToArray();

    [Fact]
    public void EveryGarageSelectorBrowsesWithinItsPartsAndStartShowsTheSavedOne()
    {
        Type[] selectors = Selectors();
        // The count is fixed, so adding or removing a selector script breaks this line first.
        Assert.Equal(43, selectors.Length);
        foreach (Type type in selectors)
        {
            // The selector's only int field is taken to be its current index.
            FieldInfo current = type.GetFields().Single(f => f.FieldType == typeof(int));
            GameObject[] parts = null;
            // Each call makes a fresh set of parts and stores it in parts, so Shown always checks
            // the newest selector.
            Component Make(bool inGamePlayScene) => Selector(type, parts = Parts(3), inGamePlayScene);
            void Shown(string step, string shown)
            {
                // Lists the indices of active parts, for example "1", or "" when none is shown.
                string active = string.Join(",", Enumerable.Range(0, 3).Where(i => parts[i].activeSelf));
                Assert.Equal($"{type.Name} {step}: {shown}", $"{type.Name} {step}: {active}");
            }
            void Click(Component script, string method, string shown)
            {
                type.GetMethod(method).Invoke(script, null);
                Shown(method, shown);
            }

            // A selector outside the gameplay scene stores index 1 through Select, which is the
            // value the next Start should restore.
            Component saver = Make(false);
            current.SetValue(saver, 1);
            type.GetMethod("Select").Invoke(saver, null);

            Component browser = Make(true);
            Shown("Start", "1");
            Assert.Equal(1, current.GetValue(browser));
            // With three parts, Right stops at index 2 and Left stops at 0; neither wraps around.
            Click(browser, "Right", "2");
            Click(browser, "Right", "2");
            Click(browser, "Left", "1");
            Click(browser, "Left", "0");
            Click(browser, "Left", "0");
            Click(browser, "Select", "0");

            Make(true);
            Shown("Start after Select", "0");
            // Outside the gameplay scene, Start shows no part at all.
            Make(false);
            Shown("Start outside the gameplay scene", "");
        }
    }

    [Fact]
    public void EachGarageSelectorKeepsItsChoiceUnderItsOwnKey()
    {
        // Selector i has i + 1 parts and saves index i, so a key shared with a later selector
        // gives the earlier one an index past its parts.
        Type[] selectors = Selectors();
        // With 43 selectors, the last one has 43 parts and saves index 42.
        FieldInfo Current(int i) => selectors[i].GetFields().Single(f => f.FieldType == typeof(int));
        Component Make(int i, bool inGamePlayScene) => Selector(selectors[i], Parts(i + 1), inGamePlayScene);

        for (int i = 0; i < selectors.Length; i++)
        {
            Component saver = Make(i, false);
            Current(i).SetValue(saver, i);
            selectors[i].GetMethod("Select").Invoke(saver, null);
        }
        for (int i = 0; i < selectors.Length; i++)
            Assert.Equal($"{selectors[i].Name} {i}", $"{selectors[i].Name} {Current(i).GetValue(Make(i, true))}");
    }

    [Fact]
    public void EachProfileFieldShowsAndKeepsWhatWasTypedUnderItsOwnKey()
    {
        string[] forms = { "names", "surname", "gender", "cellphone", "country", "province" };
        Text Make(string form, string typed)
        {
            var go = new GameObject(form);
            // The script class is looked up by the form's name.
            Component script = Add(go, typeof(names).Assembly.GetType(form));
            Text label = go.AddComponent<Text>();
            InputField input = go.AddComponent<InputField>();
            input.text = typed;
            script.GetType().GetField("obj_text").SetValue(script, label);
            script.GetType().GetField("display").SetValue(script, input);
            go.SendMessage("Start");
            // Ceate runs only when text was typed. A null call therefore reads back, on Start, the
            // text saved by the earlier call of the same form.
            if (typed != null) script.GetType().GetMethod("Ceate").Invoke(script, null);
            return label;
        }

        foreach (string form in forms)
            Assert.Equal("typed " + form, Make(form, "typed " + form).text);
        foreach (string form in forms)
            Assert.Equal("typed " + form, Make(form, null).text);
    }

    /// <summary>
    /// The character that Validate returns is ignored here; only the text and caret it leaves
    /// behind count.
    /// </summary>
    static (string text, int caret) Type(TMP_InputValidator validator, string keys)
    {
        string text = "";
        int caret = 0;
        foreach (char key in keys) validator.Validate(ref text, ref caret, key);
        return (text, caret);
    }

    [Fact]
    public void PhoneValidatorFormatsTenDigitsAndRejectsALetter()
    {
        var validator = new TMP_PhoneNumberValidator();
        // Ten digits come out as "(555) 123-4567" with the caret at 14, the end of the text.
        Assert.Equal(("(555) 123-4567", 14), Type(validator, "5551234567"));

        string text = "(555";
        int caret = 4;
        // A letter returns (char)0 and leaves both text and caret as they were.
        Assert.Equal((char)0, validator.Validate(ref text, ref caret, 'a'));
        Assert.Equal(("(555", 4), (text, caret));
    }

    [Fact]
    public void PhoneValidatorSuppliesSeparatorsMissingAfterADeletionAndStopsAtFourteen()
    {
        // The caret starts at 0 in every case, yet the test expects it at the end of the text. The
        // missing ") " or "-" is added before the digit, and a full 14-character number stays
        // unchanged.
        var cases = new[] { ("(555", "(555) 1", 7), ("(555)", "(555) 1", 7), ("(555) 123", "(555) 123-1", 11), ("(555) 123-4567", "(555) 123-4567", 14) };
        foreach (var (before, after, caret) in cases)
        {
            string text = before;
            int pos = 0;
            new TMP_PhoneNumberValidator().Validate(ref text, ref pos, '1');
            Assert.Equal((after, caret), (text, pos));
        }
    }

    [Fact]
    public void DigitValidatorKeepsDigitsAndDropsTheRest()
    {
        Assert.Equal(("123", 3), Type(new TMP_DigitValidator(), "12a3"));
    }

    [Fact]
    public void GunFiresOncePerIntervalWhileMouse0IsHeld()
    {
        Timer gun = Add<Timer>("gun");
        gun.transform.position = new Vector3(1, 2, 3);
        gun.fireInterval = 0.2f;
        gun.bulletPrefab = new GameObject("bullet");
        // Bullets are found by the "(Clone)" suffix added to the prefab's name.
        GameObject[] Bullets() => GameObject.Live.Where(go => go.name == "bullet(Clone)").ToArray();
        int before = Bullets().Length;
        // Time.time is set to an absolute value rather than advanced.
        void FrameAt(float time)
        {
            Time.time = time;
            gun.gameObject.SendMessage("Update");
            gun.gameObject.SendMessage("FixedUpdate");
        }

        Input.SetKey(KeyCode.Mouse0, true);
        // With a 0.2 interval, 0.1 fires nothing and 0.25 fires once. At 0.4 nothing fires,
        // because 0.45 has not been reached; at 0.5 it fires again.
        FrameAt(0.1f);
        Assert.Equal(before, Bullets().Length);
        FrameAt(0.25f);
        Assert.Equal(before + 1, Bullets().Length);
        FrameAt(0.4f);
        Assert.Equal(before + 1, Bullets().Length);
        FrameAt(0.5f);
        Assert.Equal(before + 2, Bullets().Length);
        Input.SetKey(KeyCode.Mouse0, false);
        FrameAt(1f);
        Assert.Equal(before + 2, Bullets().Length);
        // Every bullet starts at the gun's position.
        foreach (GameObject bullet in Bullets()) AssertNear(new Vector3(1, 2, 3), bullet.transform.position);
    }

    [Fact]
    public void WheelTurnsFiveHundredDegreesASecondAndStandsStillWhileTimeIsStopped()
    {
        WheelRotation wheel = Add<WheelRotation>("wheel");
        Time.deltaTime = 0.02f;
        wheel.gameObject.SendMessage("Start");
        // 500 degrees a second times 0.02 gives 10 degrees; the next 0.04 adds 20, for 30.
        wheel.gameObject.SendMessage("Update");
        AssertNear(new Vector3(10, 0, 0), wheel.transform.eulerAngles);
        Time.deltaTime = 0.04f;
        wheel.gameObject.SendMessage("Update");
        AssertNear(new Vector3(30, 0, 0), wheel.transform.eulerAngles);
        // A paused game: timeScale 0 gives a deltaTime of 0.
        Time.timeScale = 0;
        Time.deltaTime = 0;
        wheel.gameObject.SendMessage("Update");
        AssertNear(new Vector3(30, 0, 0), wheel.transform.eulerAngles);
        // deltaTime 0.5 would add 250 degrees, but the test expects no turn while timeScale is
        // near zero.
        Time.timeScale = 1e-06f;
        Time.deltaTime = 0.5f;
        wheel.gameObject.SendMessage("Update");
        AssertNear(new Vector3(30, 0, 0), wheel.transform.eulerAngles);
    }

    [Fact]
    public void BusStopPausesACar1InsideAndResumesItOnExit()
    {
        trigger stop = Add<trigger>("stop");
        // At speed 2, each Update with deltaTime 0.5 moves a bus 1 unit along z.
        Time.deltaTime = 0.5f;
        (GameObject bus, WheelRotation spin) Bus(string tag)
        {
            GameObject bus = WithCollider("bus", tag);
            bus.AddComponent<hoMove>().speed = 2;
            var wheel = new GameObject("wheel");
            wheel.transform.parent = bus.transform;
            return (bus, wheel.AddComponent<WheelRotation>());
        }

        var (car, carWheel) = Bus("car1");
        // Staying in the stop holds a car1 in place and disables its wheel.
        stop.gameObject.SendMessage("OnTriggerStay", car.GetComponent<Collider>());
        car.SendMessage("Update");
        AssertNear(new Vector3(0, 0, 0), car.transform.position);
        Assert.False(carWheel.enabled);

        stop.gameObject.SendMessage("OnTriggerExit", car.GetComponent<Collider>());
        car.SendMessage("Update");
        // After the exit the bus moves again, from z = 0 to z = 1.
        AssertNear(new Vector3(0, 0, 1), car.transform.position);
        Assert.True(carWheel.enabled);

        // An untagged bus ignores the stop and keeps moving.
        var (other, otherWheel) = Bus("Untagged");
        stop.gameObject.SendMessage("OnTriggerStay", other.GetComponent<Collider>());
        other.SendMessage("Update");
        AssertNear(new Vector3(0, 0, 1), other.transform.position);
        Assert.True(otherWheel.enabled);
    }

    [Fact]
    public void DoorSlidesOpenOnlyForThePlayerAndStopsAtItsMaximum()
    {
        door doorway = Add<door>("doorway");
        doorway.movingDoor = new GameObject("door");
        doorway.maximumOpening = 0.5f;
        doorway.gameObject.SendMessage("Start");
        Time.deltaTime = 0.1f;
        void Frames(int count)
        {
            for (int i = 0; i < count; i++) doorway.gameObject.SendMessage("Update");
        }

        doorway.gameObject.SendMessage("OnTriggerEnter", WithCollider("stranger", "Untagged").GetComponent<Collider>());
        Frames(3);
        AssertNear(new Vector3(0, 0, 0), doorway.movingDoor.transform.position);

        Collider player = WithCollider("player", "Player").GetComponent<Collider>();
        doorway.gameObject.SendMessage("OnTriggerEnter", player);
        Frames(1);
        // One frame at deltaTime 0.1 opens the door 0.1 along x, a speed of 1 unit a second.
        AssertNear(new Vector3(0.1f, 0, 0), doorway.movingDoor.transform.position);
        Frames(20);
        float opened = doorway.movingDoor.transform.position.x;
        // The door may pass 0.5 by up to one frame's step before it stops.
        Assert.InRange(opened, 0.5f, 0.61f);

        doorway.gameObject.SendMessage("OnTriggerExit", player);
        doorway.maximumOpening = 5;
        Frames(3);
        // After the player leaves, raising the maximum does not move the door: it stays where it
        // stopped.
        Assert.Equal(opened, doorway.movingDoor.transform.position.x);
    }

    [Fact]
    public void MiniMapHoldsItsHeightOverThePlayerAndTurnsWithItsYaw()
    {
        miniMap camera = Add<miniMap>("camera");
        camera.transform.position = new Vector3(0, 20, 0);
        camera.Player = new GameObject("player").transform;
        camera.Player.position = new Vector3(3, 1, 4);
        camera.Player.eulerAngles = new Vector3(10, 30, 0);
        camera.gameObject.SendMessage("LateUpdate");
        AssertNear(new Vector3(3, 20, 4), camera.transform.position);
        // The camera copies the player's x and z, keeps its own height of 20, and looks straight
        // down with the player's yaw of 30; the player's pitch of 10 is dropped.
        AssertNear(new Vector3(90, 30, 0), camera.transform.eulerAngles);
    }

    [Fact]
    public void RiderTakesTheBusXZAndYawButKeepsItsHeight()
    {
        moveWithbus rider = Add<moveWithbus>("rider");
        rider.transform.position = new Vector3(0, 3, 0);
        Transform bus = new GameObject("bus").transform;
        bus.position = new Vector3(5, 0, 7);
        bus.eulerAngles = new Vector3(0, 40, 0);
        // The bus field is private, so it is set through reflection.
        typeof(moveWithbus).GetField("bus", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(rider, bus);
        rider.gameObject.SendMessage("Update");
        // The rider takes the bus's x and z but keeps its own height of 3.
        AssertNear(new Vector3(5, 3, 7), rider.transform.position);
        AssertNear(new Vector3(0, 40, 0), rider.transform.eulerAngles);
    }

    [Fact]
    public void PassengerWalksToItsDestinationFacingItWithoutOvershooting()
    {
        Passengers passenger = Add<Passengers>("passenger");
        passenger.des = new GameObject("bus");
        passenger.des.transform.position = new Vector3(3, 0, 0);
        Time.deltaTime = 0.8f;
        passenger.gameObject.SendMessage("Update");
        // At 1 unit a second, deltaTime 0.8 moves the passenger 0.8 toward (3, 0, 0), facing +x,
        // which is yaw 90.
        AssertNear(new Vector3(0.8f, 0, 0), passenger.transform.position);
        AssertNear(new Vector3(0, 90, 0), passenger.transform.eulerAngles);
        for (int i = 0; i < 4; i++) passenger.gameObject.SendMessage("Update");
        // Four more steps would reach 4.0; the passenger stops exactly at 3.
        AssertNear(new Vector3(3, 0, 0), passenger.transform.position);
    }

    [Fact]
    public void PopupTriggerTogglesThePic()
    {
        onandoff button = Add<onandoff>("popupButton");
        button.pic = new GameObject("popup");
        button.pic.SetActive(false);
        button.Trigger();
        Assert.True(button.pic.activeSelf);
        button.Trigger();
        Assert.False(button.pic.activeSelf);

        // Under a hidden parent the pic counts as hidden, so it is switched on, never off.
        var hiddenParent = new GameObject("panel");
        hiddenParent.SetActive(false);
        button.pic.transform.parent = hiddenParent.transform;
        button.pic.SetActive(true);
        // The parent is hidden, so the pic counts as hidden, and Trigger switches it on again.
        button.Trigger();
        Assert.True(button.pic.activeSelf);
    }
}
