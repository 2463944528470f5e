/*
 * Builds a scene of behaviours, marks the iTween link clicked, sends Awake, Start and OnGUI to
 * each in turn, triggers three actions, then runs twenty quarter-second frames.
 */
using UnityEngine;

var menu = new menumgr { coin = new GameObject() };
var tester = new testmenu();
var story = new storymgr();
MonoBehaviour[] scene = { new SampleInfo(), menu, new spinetest { unit = new Spine.Unity.SkeletonAnimation() }, story, new InitScriptName.InitScript(), tester };
GUILayout.clicked = "http://itween.pixelplacement.com";
foreach (var message in new[] { "Awake", "Start", "OnGUI" })
	foreach (var behaviour in scene) behaviour.SendMessage(message);
menu.AllStageLoad();
tester.AddGems();
story.SetStoryEnd();
for (int frame = 0; frame < 20; frame++) MonoBehaviour.Frame(0.25f, scene);
