/*
 * Runs Program.Main with scripted standard input and compares the printed lines: music and one
 * conversation start come first, then one more start for each StopingConversation line.
 */
using System;
using System.IO;
using BrotherhoodOfThePolishedStone;
using Xunit;

public class ControllerTests
{
    const string Music = "music Music\\241143__soundartist__walla-medium-sized-church2";
    const string Start = "Daedlus -> DialogManager: StartConversation [ConversationConfig, TheConversation]";

    static string[] Run(string input)
    {
        var output = new StringWriter();
        Console.SetIn(new StringReader(input));
        Console.SetOut(output);
        Program.Main();
        // Empty entries are dropped, so the trailing newline adds no blank line to what is
        // compared.
        return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void OpeningRunsOnTheFirstFrameOnly()
    {
        Assert.Equal(new[] { Music, Start }, Run("\n\n\n"));
    }

    [Fact]
    public void EachStopingConversationRestartsTheConversation()
    {
        Assert.Equal(new[] { Music, Start, Start, Start },
            Run("StopingConversation\nAnotherTitle\n\nStopingConversation\n"));
    }
}
