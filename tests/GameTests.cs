/*
 * Drives Program through its text commands and checks the state line it returns: scenes from menu
 * buttons and trigger tags, running and jumping, and slider volume. xUnit makes a new class
 * instance per Fact, so each test gets a fresh Program.
 */
using Xunit;

// One class: the ground flag and the scene are static.
public class GameTests
{
    private Program Game = new();

    [Fact]
    public void MenuButtonsLoadTheirScenes()
    {
        Assert.EndsWith("scene=Juego", Game.Run("play"));
        Assert.EndsWith("scene=MusicaOpciones", Game.Run("options"));
        Assert.EndsWith("scene=TituloJuego", Game.Run("back"));
    }

    [Fact]
    public void RunsAndJumpsOnlyFromTheGround()
    {
        Assert.StartsWith("x=0.00 vy=0.00 ", Game.Run("step W"));
        Game.Run("ground");
        Game.Run("ground");
        Game.Run("air");
        // x=0.10 is Velocidad 5 times deltaTime 0.02, and vy=8.00 is Salto.
        Assert.StartsWith("x=0.10 vy=8.00 triggers=CorrerDerecha,NoCorrerIzquierda ", Game.Run("step WD"));
        Assert.StartsWith("x=0.00 vy=8.00 triggers=NoCorrerDerecha,CorrerIzquierda ", Game.Run("step A"));
    }

    [Fact]
    public void VoidAndGoalLoadTheirScenesAndOtherTagsNothing()
    {
        Assert.EndsWith("scene=PantallaDeMuerte", Game.Run("touch Vacio"));
        Assert.EndsWith("scene=PantallaDeMuerte", Game.Run("touch Suelo"));
        Assert.EndsWith("scene=PantallaDeVictoria", Game.Run("touch Final"));
    }

    [Fact]
    public void SliderSetsMasterVolumeInDecibels()
    {
        // 20 × log10(0.5) ≈ −6.02 dB, and 1 gives 0 dB.
        Assert.Contains("volume=-6.02dB", Game.Run("volume 0.5"));
        Assert.Contains("volume=0.00dB", Game.Run("volume 1"));
    }
}
