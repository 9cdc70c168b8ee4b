// The start: the Unity player's part. Builds the scenes, loads the menu, plays a frame a line:
// a button's click, or kill, which stands for gameplay taking a target out.
using System.Numerics;

public static class Game
{
    /// <summary>
    /// Position defaults to the origin, since a default Vector3 is all zeros.
    /// </summary>
    static GameObject New(string name, string tag, Vector3 at = default) => new(name) { tag = tag, transform = { position = at } };

    static void Menu()
    {
        New("Ads", "AdsManager").AddComponent<AdsManager>();
        // Starts inactive, so Player.Send reaches none of its components until something shows it.
        var loading = new GameObject("Loading") { activeSelf = false };
        var menu = new GameObject("Menu").AddComponent<MyMainMenu>();
        menu.loadingBG = loading;
        menu.loadingRadial = loading.AddComponent<Image>();
        menu.loadingText = loading.AddComponent<Text>();
    }

    static void Level()
    {
        New("Camera", "MainCamera", new(0, 5, -10));
        New("Soldier", "Enemy", new(-4, 0, 20)).AddComponent<HealthCanvasToMainCam>();
        New("Tank", "Enemy", new(6, 0, 30)).AddComponent<HealthToCam>();
        var level = New("Level", "Canvas");
        level.AddComponent<EnvironmentLoader>().environment = new GameObject("Environment");
        var gun = level.AddComponent<SelectedGunSprite>();
        gun.sprite = new GameObject("Gun").AddComponent<Image>();
        gun.guns = [new() { name = "Pistol" }, new() { name = "Rifle" }];
        level.AddComponent<EnemyController>().whatTag = "Enemy";
        level.AddComponent<UIScript>().successDialog = new GameObject("Success") { activeSelf = false };
    }

    static void Main()
    {
        // Index 0 is the menu and 1 the level; LoadScene runs the builder and then sends Awake and
        // Start.
        SceneManager.scenes = [Menu, Level];
        SceneManager.LoadScene(0);
        string line;
        while (!Application.quit && (line = Console.ReadLine()) != null)
        {
            var words = line.Split(' ');
            // Only active enemies are found, so repeated kills take Soldier, then Tank, then find
            // nothing and do nothing.
            if (line == "kill") GameObject.FindGameObjectWithTag("Enemy")?.SetActive(false);
            else Player.Send(words[0], words[1..]);
            // Each input line counts as one frame, with FixedUpdate before Update.
            Player.Send("FixedUpdate");
            Player.Send("Update");
        }
    }
}
