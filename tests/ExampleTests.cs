/*
 * Starts the built example as a separate dotnet process, feeds it a command script on standard
 * input, and checks the last lines of its output to confirm that a choice saved with Select is
 * shown again after the scene reloads.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ExampleTests
{
    [Fact]
    public void GarageChoiceComesBackWhenTheSceneLoads()
    {
        var start = new ProcessStartInfo("dotnet", $"\"{Path.Combine(AppContext.BaseDirectory, "Example.dll")}\"")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        using Process example = Process.Start(start);
        example.StandardInput.Write("click BULLBAR Right\nclick BULLBAR Right\nclick BULLBAR Right\nclick BULLBAR Select\nload\nshow BULLBAR\n");
        example.StandardInput.Close();
        string output = example.StandardOutput.ReadToEnd();
        example.WaitForExit();

        string[] lines = output.Split('\n', StringSplitOptions.RemoveEmptyEntries);
        // "show BULLBAR" prints two lines, the object line and its script line, so the third line
        // from the end is the reply to load. Three Right clicks stop at the last of three parts,
        // index 2.
        Assert.Equal("scene loaded", lines[^3]);
        Assert.Contains("BULL=3 parts, active [BULLBAR 2], currentBULL=2", lines[^1]);
    }
}
