using UnityEngine;

// The engine loads two copies of the script; the first stays.
var first = new Android_Unity_Ads();
var later = new Android_Unity_Ads();
first.SendMessage("Awake");
later.SendMessage("Awake");
System.Console.WriteLine("later copy destroyed: " + later.gameObject.Destroyed);

// The game sets the interstitial and video slots from the command line.
Android_Unity_Ads.ChaPing_Id = int.Parse(args[0]);
Android_Unity_Ads.ShiPin_Id = int.Parse(args[1]);

// One frame with no key, one with the back button.
first.SendMessage("Update");
Input.Pressed = KeyCode.Escape;
first.SendMessage("Update");

// The game shows both adverts, then quits.
Android_Unity_Ads.ChaPingShow();
first.ShiPinShow();
first.Quit();
