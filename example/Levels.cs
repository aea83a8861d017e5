// Console host standing in for Unity's player: the build list (each scene built in code from the game's classes) and the prefabs the graphs spawn.
using UnityEngine;
using UnityEngine.UI;

public static partial class Host
{
    /// <summary>
    /// Prefab handles shared by the scene builders: Prefabs fills them, Field hands smoke and
    /// sparkles to the camera and the GameManager, and Leader gives the two clips to its audio
    /// source and death component. They stay null until Prefabs has run, so Prefabs has to run
    /// before any sheep level is built.
    /// </summary>
    static GameObject smoke, sparkles;
    static AudioClip baa, splat;

    static void Prefabs()
    {
        // Both clips hold 44100 samples at 44100 Hz, so each one lasts 44100 / 44100 = 1 second.
        baa = AudioClip.Create("Baa", 44100, 1, 44100, false);
        splat = AudioClip.Create("Splat", 44100, 1, 44100, false);
        smoke = PlayerLoop.Prefab("Smoke", go => { });
        sparkles = PlayerLoop.Prefab("Sparkles", go => { });
        // Wool and Bone each get a Rigidbody and are kept in locals only to go into BrutalDeath's
        // _props list.
        var wool = PlayerLoop.Prefab("Wool", go => go.AddComponent<Rigidbody>());
        var bone = PlayerLoop.Prefab("Bone", go => go.AddComponent<Rigidbody>());
        PlayerLoop.Prefab("BrutalDeath", go => go.AddComponent<BrutalDeath>()._props.AddRange(new[] { wool, bone }));
        // Tagged "Scie" like the Meadow's blade, with a half-unit trigger box. Its own Rigidbody
        // lets that trigger meet colliders that have none, such as the walls and the ground,
        // because a trigger pair needs a Rigidbody on at least one side.
        PlayerLoop.Prefab("Boulet_scie", go =>
        {
            go.tag = "Scie";
            go.AddComponent<Rigidbody>();
            Box(go, 0.5f, 0.5f, 0.5f, true);
            go.AddComponent<Boulet_scie_script_Component>();
        });
    }

    // 0: title; Return starts level 1, Escape quits.
    static void Menu()
    {
        Master().AddComponent<debut_Component>().ExposedVariables.nlou = 1;
        // The camera sits where the sheep levels put theirs, but it is not rotated, so it looks
        // along +z. It gets no other camera components.
        Make("Main Camera", 0, 34.64f, -20).AddComponent<Camera>().tag = "MainCamera";
    }

    // 3: win screen; Return goes back to the title, Escape quits.
    static void Win()
    {
        Master().AddComponent<Win_transaction_Component>().ExposedVariables.quel_level = 0;
        Make("Main Camera", 0, 34.64f, -20).AddComponent<Camera>().tag = "MainCamera";
    }

    // 1: the flock (Black, Indian, Jew sheep), a saw in the north-west corner, the ocean.
    static void Meadow(int level)
    {
        // The return value is dropped because Make has already added the master object to the
        // roots.
        Master();
        var leader = Leader(level);
        var black = Sheep<BlackPlayer>("BlackSheep", 6, 0);
        var indian = Sheep<IndianPlayer>("IndianSheep", -6, 0);
        var jew = Sheep<JewPlayer>("JewSheep", 0, 6);
        // The chained assignment gives all three special sheep a speed value of 2, half the
        // leader's 4.
        black._speed = indian._speed = jew._speed = 2;
        // The leader comes first, so in the GameManager it gets Alpha1 and these sheep get Alpha2
        // to Alpha4 in argument order. The first sheep passed becomes the camera's player2.
        Field(leader, black.gameObject, indian.gameObject, jew.gameObject);
        var saw = Make("Saw", -12, 0.5f, 14);
        saw.AddComponent<Scie_scipt_Component>().ExposedVariables.vitesse_scie = 2;
        // Point_A and Point_B sit 4 units west and east of the saw. Make places them in world
        // space before parenting them, so their local positions come out as (-4, 0, 0) and (4, 0,
        // 0).
        Make("Point_A", -16, 0.5f, 14, saw);
        Make("Point_B", -8, 0.5f, 14, saw);
        // The blade has no Rigidbody of its own and none above it. Its trigger therefore pairs
        // only with colliders that carry one, such as the sheep bodies.
        var blade = Make("Scie", -12, 0.5f, 14, saw);
        blade.tag = "Scie";
        Box(blade, 1, 1, 1, true);
        var ocean = Make("Ocean", 0, -1, 0);
        ocean.AddComponent<MeshRenderer>();
        // Field here is the component type, not this class's static Field method. Its centre (0,
        // -1, 0, 0) matches the ocean object's own position.
        var field = ocean.AddComponent<Field>();
        field._OceanRadius = 30;
        field._OceanCenterPosWorld = new Vector4(0, -1, 0, 0);
    }

    // 2: the Russian sheep, a cannon firing east in the north-east corner, a button and door to the south-west, the exit north.
    static void Yard(int level)
    {
        Master();
        var leader = Leader(level);
        var russian = Sheep<RussianPlayer>("RussianSheep", 6, 0);
        russian._speed = 2;
        Field(leader, russian.gameObject);
        var cannon = Make("Cannon", 12, 0.5f, 14);
        cannon.AddComponent<boulet_script_Component>().ExposedVariables.ou_tu_va = new Vector3(5, 0, 0);
        // The tireur child sits one unit east of the cannon, at x 13.
        Make("tireur", 13, 0.5f, 14, cannon);
        var door = Make("ButtonDoor", -10, 0.5f, -5);
        door.AddComponent<Bouton_script_Component>();
        // The button is a 2×0.2×2 trigger at the ButtonDoor's own position. The door is a solid,
        // wall-tagged 1×2×4 box 4 units further west.
        Box(Make("Bouton", -10, 0.5f, -5, door), 2, 0.2f, 2, true);
        var porte = Make("Porte", -14, 1, -5, door);
        porte.tag = "Wall";
        Box(porte, 1, 2, 4);
        porte.AddComponent<Animator>();
        var exit = Make("Exit", 0, 0.5f, 16);
        // The exit trigger spans z 14.5 to 17.5, clear of the north wall, whose box starts at z
        // 19.5.
        Box(exit, 3, 0.2f, 3, true);
        exit.AddComponent<trigger_fin_Component>();
    }

    // What every sheep level has: camera, HUD, game manager, ground and walls.
    static void Field(GameObject leader, params GameObject[] sheep)
    {
        var cam = Make("Main Camera", 0, 34.64f, -20);
        cam.tag = "MainCamera";
        // The camera is pitched 60° down from a height of 34.64 = 20 × tan 60°, standing 20 units
        // south. Its view axis (0, -0.866, 0.5) therefore reaches y 0 after 40 units, exactly at
        // the origin.
        cam.transform.rotation = Quaternion.Euler(60, 0, 0);
        cam.AddComponent<Camera>();
        cam.AddComponent<spawnParticule>()._part = new[] { smoke, sparkles };
        cam.AddComponent<FoVZoom>();
        var follow = cam.AddComponent<CameraScript>();
        follow.player = leader;
        // sheep[0] needs at least one sheep; if Field is called with none, this line throws
        // IndexOutOfRangeException.
        follow.player2 = sheep[0];
        var canvas = Make("Canvas", 0, 0, 0);
        foreach (var n in new[] { "ActivatedSheepTwo", "ActivatedSheepThree", "ActivatedSheepFour" })
            Make(n, 0, 0, 0, canvas).AddComponent<Image>().enabled = false;
        Make("Text", 0, 0, 0, Make("Timer", 0, 0, 0, canvas)).AddComponent<Text>();
        var gm = Make("GameManager", 0, 0, 0).AddComponent<GameManager>();
        gm._sheeplist.Add(leader);
        gm._sheeplist.AddRange(sheep);
        // KeyCode is an enum, so Alpha1 + i counts up from 49: the leader and three sheep get
        // Alpha1 to Alpha4. The mapping fits at most nine entries, because Alpha9 is the last
        // digit the enum names.
        for (int i = 0; i < gm._sheeplist.Count; i++) gm._keylist.Add(KeyCode.Alpha1 + i);
        gm.Past = smoke;
        gm.Future = sparkles;
        // The 60×1×60 ground box is shifted down half a unit so its top face lies at y 0. Bodies
        // that are 1 high and centred at y 0.5 rest on it.
        Box(Make("Ground", 0, 0, 0), 60, 1, 60).center = new Vector3(0, -0.5f, 0);
        // The four walls enclose x -20 to 20 and z -10 to 20. North and south are 40 long; east
        // and west are 30 long and centred at z 5.
        Wall("WallNorth", 0, 20, 40, 1);
        Wall("WallSouth", 0, -10, 40, 1);
        Wall("WallEast", 20, 5, 1, 30);
        Wall("WallWest", -20, 5, 1, 30);
    }

    static GameObject Master()
    {
        // Each of the four scene builders calls Master once, first, so every scene has exactly one
        // such root.
        var master = Make("_uScript", 0, 0, 0);
        master.AddComponent<uScript_MasterComponent>();
        master.AddComponent<Quittage_Component>();
        return master;
    }

    // Children as the scripts index them: 0 body (tagged "Player"), "wayPoint", the DetectSurround trigger, 3 the marker.
    static GameObject Leader(int level)
    {
        var leader = Make("SheepLeader", 0, 0.5f, 0);
        leader.tag = "fin"; // what the exit's trigger_fin waits for
        // The leader's own 0.5 box is solid. Every child collider resolves to this Rigidbody, so
        // Body and Detect never form a trigger pair with each other. Their trigger messages also
        // reach the leader's own components.
        Box(leader, 0.5f, 0.5f, 0.5f);
        leader.AddComponent<Rigidbody>();
        var pc = leader.AddComponent<PlayerController>();
        pc._speed = 4;
        pc._turnSmooth = 5;
        pc._decreaseSpeed = 2;
        var mort = leader.AddComponent<Mort_script_Component>().ExposedVariables;
        mort.quel_niveau = level;
        mort.sounddd = splat;
        var body = Make("Body", 0, 0.5f, 0, leader);
        body.tag = "Player";
        Box(body, 1, 1, 1);
        Make("wayPoint", 0, 0.5f, -1.5f, leader);
        var detect = Make("Detect", 0, 0.5f, 0, leader);
        Box(detect, 3, 0.2f, 3, true);
        // The Detect trigger carries the one-second baa clip.
        detect.AddComponent<AudioSource>().clip = baa;
        detect.AddComponent<DetectSurround>();
        Make("Marker", 0, 1.5f, 0, leader).AddComponent<MeshRenderer>();
        Make("Wool", 0, 0.5f, 0, leader).AddComponent<MeshRenderer>(); // child 3 once the body is gone
        return leader;
    }

    // A special sheep: 0 body (tagged "Player"), 1 the marker.
    static T Sheep<T>(string name, float x, float z) where T : MonoBehaviour
    {
        var sheep = Make(name, x, 0.5f, z);
        // The Rigidbody sits on the root, so the solid Body child can set off triggers such as the
        // saw blade.
        sheep.AddComponent<Rigidbody>();
        sheep.AddComponent<NavMeshAgent>();
        var body = Make("Body", x, 0.5f, z, sheep);
        body.tag = "Player";
        Box(body, 1, 1, 1);
        Make("Marker", x, 1.5f, z, sheep).AddComponent<MeshRenderer>();
        // T is attached last, after the Body and Marker children exist. It is returned so the
        // caller can set its fields.
        return sheep.AddComponent<T>();
    }

    static void Wall(string name, float x, float z, float sx, float sz)
    {
        // Walls are solid boxes 2 high, centred at y 1, so they span y 0 to 2 above the ground.
        var wall = Make(name, x, 1, z);
        wall.tag = "Wall";
        Box(wall, sx, 2, sz);
    }

    static GameObject Make(string name, float x, float y, float z, GameObject parent = null)
    {
        // The position is set before parenting, and the parent setter keeps world position. So x,
        // y and z are world coordinates for children too, and only parentless objects go into
        // roots.
        var go = new GameObject(name);
        go.transform.position = new Vector3(x, y, z);
        if (parent != null) go.transform.parent = parent.transform;
        else roots.Add(go);
        return go;
    }

    static BoxCollider Box(GameObject go, float x, float y, float z, bool trigger = false)
    {
        // The collider is returned so callers can adjust it further, as Field does with the
        // ground's center.
        var box = go.AddComponent<BoxCollider>();
        box.size = new Vector3(x, y, z);
        box.isTrigger = trigger;
        return box;
    }
}
