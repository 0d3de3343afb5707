// Plays the Unity engine's part on stubs/UnityEngine.cs and starts the game. Commands, one a line:
// step KEYS: a physics step holding any mix of W, A, D (step WD; step for none)
// ground, air: the ground checker touches, leaves a collider
// touch TAG: the player touches a trigger tagged TAG
// play, options, back: the menu buttons
// volume V: the master slider moves to V
using System.Globalization;
using System.Reflection;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Program
{
    private GameObject Jugador = new(), Suelo = new(), Menu = new();
    private AudioMixer Mixer = new();
    private Slider SliderMaster = new();

    public Program()
    {
        Jugador.AddComponent<Rigidbody2D>();
        Jugador.AddComponent<Animator>();
        var player = Jugador.AddComponent<Player>();
        SetField(player, "Velocidad", 5f);
        SetField(player, "Salto", 8f);
        Suelo.AddComponent<ChecadorSuelo>();
        Menu.AddComponent<MainMenuPlay>();
        Menu.AddComponent<MainMenuMusicOpcions>();
        Menu.AddComponent<BackToMainMenu>();
        var mixer = Menu.AddComponent<MixerController>();
        SetField(mixer, "AudioMixer", Mixer);
        SetField(mixer, "SliderMaster", SliderMaster);
        foreach (var message in new[] { "Awake", "Start" })
            foreach (var gameObject in new[] { Jugador, Suelo, Menu })
                gameObject.SendMessage(message);
    }

    // As the engine sets a [SerializeField].
    private static void SetField(object component, string name, object value) =>
        component.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(component, value);

    public string Run(string command)
    {
        var words = command.Split();
        var animacion = Jugador.GetComponent<Animator>();
        animacion.Triggers.Clear();
        switch (words[0])
        {
            case "step":
                Input.Held = words[1..].SelectMany(keys => keys).Select(key => Enum.Parse<KeyCode>(key + "")).ToHashSet();
                Jugador.SendMessage("FixedUpdate");
                break;
            case "ground": Suelo.SendMessage("OnTriggerEnter2D", new Collider2D()); break;
            case "air": Suelo.SendMessage("OnTriggerExit2D", new Collider2D()); break;
            case "touch": Jugador.SendMessage("OnTriggerEnter2D", new Collider2D { tag = words[1] }); break;
            case "play": Menu.GetComponent<MainMenuPlay>().EscenaJuego(); break;
            case "options": Menu.GetComponent<MainMenuMusicOpcions>().EscenaJuego(); break;
            case "back": Menu.GetComponent<BackToMainMenu>().EscenaJuego(); break;
            case "volume": SliderMaster.onValueChanged.Invoke(float.Parse(words[1], CultureInfo.InvariantCulture)); break;
        }
        return FormattableString.Invariant($"x={Jugador.transform.position.x:F2} vy={Jugador.GetComponent<Rigidbody2D>().velocity.y:F2} triggers={string.Join(",", animacion.Triggers)} volume={Mixer.Values.GetValueOrDefault("VolumenMaster"):F2}dB scene={SceneManager.Loaded}");
    }

    public static void Main()
    {
        var game = new Program();
        for (string line; (line = Console.ReadLine()) != null;)
            if (line.Trim() != "") Console.WriteLine(game.Run(line));
    }
}
