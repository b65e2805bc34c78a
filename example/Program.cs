// The start: loads the scene, then makes the presses named on the command line,
// printing the screen after each. Its HideBannerEvent subscriber stands in for
// the hosting app's ad banner.
using System;
using UnityEngine;

QualitySettings.SetQualityLevel(2); // the project's default quality: Good
Interop.HideBannerEvent += (sender, e) => Console.WriteLine("banner: hidden");
Scene.Load();
Console.Write(Scene.Screen());
foreach (string press in args)
{
    Console.WriteLine("> " + press);
    if (Scene.Press(press))
        Console.Write(Scene.Screen());
    else
        Console.WriteLine("unknown press, skipped: " + press);
}
