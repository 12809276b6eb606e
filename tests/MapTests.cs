using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class MapTests
{
    readonly Game_Control game;

    public MapTests()
    {
        Play.Load(0);
        game = Play.Get<Game_Control>("/GameControl");
    }

    static string Shown(string button) =>
        Play.Get<Button>("/" + button).enabled ? GameObject.Find("/" + button).transform.GetChild(0).GetComponent<Text>().text : "hidden";

    [Fact]
    public void PlacesAreNumberedAndAnswerLookUps()
    {
        Assert.All(Enumerable.Range(0, 30), i => Assert.Equal(i, game.SendNodeObj(i).GetComponent<Node_Assigner>().ID_Node));
        Node_Assigner crypt = game.SendNodeObj(2).GetComponent<Node_Assigner>();
        Assert.Equal("Crypt", crypt.nodeName);
        Assert.Same(game.Node_02_info_4xpath, crypt.Node_type_path_info);
        Assert.Equal("the deep stair", crypt.Node_aux_text[1]);
        Assert.Same(game.Node_02_info_4xpath, game.sendnodedata(2));
        Assert.Equal(5, game.AddressLookUp(2)[1]);
        Assert.Equal(6f, game.SendNodeInfo(2).x);
        Assert.Equal(0, game.SendPlayerMapPosition());
    }

    [Fact]
    public void ButtonsShowTheRoutesOfThePlace()
    {
        Assert.Equal("Silver Fortress\nthe north road", Shown("A"));
        Assert.Equal("Highgrass\nacross the grass", Shown("C"));
        Assert.Equal("hidden", Shown("D"));
        Assert.False(Play.Get<Image>("/D").enabled);
    }

    [Fact]
    public void ChoosingARouteMovesThePlayer()
    {
        Engine.Click(Play.Get<Button>("/E"));
        Engine.Frame(Play.Step);
        Assert.Equal(0, game.Player_Current_space);

        Engine.Click(Play.Get<Button>("/B"));
        Engine.Frame(Play.Step);
        Assert.Equal(2, game.Player_Current_space);
        Assert.Equal("Mines of Ghainhich\nthe deep stair", Shown("B"));
    }

    [Fact]
    public void ThePieceGlidesToThePlace()
    {
        Engine.Click(Play.Get<Button>("/C"));
        Play.Run(0.1f);
        float halfway = GameObject.Find("/Piece").transform.position.x;
        Play.Run(1);
        Assert.InRange(halfway, 0.5f, 8.5f);
        Assert.Equal(9f, GameObject.Find("/Piece").transform.position.x, 1);
    }

    [Fact]
    public void ARefreshedPlaceReadsItsRoutesAgain()
    {
        Node_Assigner fortress = game.Node_01.GetComponent<Node_Assigner>();
        game.Node_01_info_4xpath = new[] { 3, -1, -1, -1, -1, -1, -1, -1, 1, 0, -1, -1, -1, -1, -1, -1 };
        Engine.Frame(Play.Step);
        Assert.NotSame(game.Node_01_info_4xpath, fortress.Node_type_path_info);

        fortress.refresh = true;
        Engine.Frame(Play.Step);
        Assert.Same(game.Node_01_info_4xpath, fortress.Node_type_path_info);
        Assert.False(fortress.refresh);
    }

    [Fact]
    public void GameControlIsTurnedBackOn()
    {
        game.enabled = false;
        Engine.Frame(Play.Step);
        Assert.True(game.enabled);
    }

    [Fact]
    public void ExitLogsAndLoadsTheMap()
    {
        Play.Load(1);
        StringWriter log = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(log);
        Engine.Click(Play.Get<Button>("/Exit"));
        Console.SetOut(console);
        Assert.Contains("Went to game start screen", log.ToString());
        Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);

        Play.Run(0.5f);
        Assert.Same(Play.Get<Game_Control>("/GameControl"), Game_Control.insta);
        Assert.InRange(Play.Get<ButtonCooldown>("/Exit").time, 0.4f, 0.6f);
    }

    [Fact]
    public void ARouteToPlaceZeroHidesItsButton()
    {
        game.Node_00_info_4xpath[0] = 0;
        Engine.Frame(Play.Step);
        Assert.Equal("hidden", Shown("A"));
        Assert.Equal("", GameObject.Find("/A").transform.GetChild(0).GetComponent<Text>().text);
    }
}
