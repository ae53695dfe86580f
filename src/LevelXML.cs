/*
 * Builds a small set of parsed level descriptions from inline XML text once, and exposes them
 * through static fields alongside four integer background-configuration values. A static
 * constructor parses three documents with one shared parser and keeps the first Level element of
 * each. Three further fields are then pointed at one of the already-parsed results. Every document
 * has the same startPos block and four tiling layers at increasing z; the documents differ only in
 * the level event id and in which exported background visual some layers use. Nothing here reads
 * files or takes arguments, so the content is fixed at compile time.
 */
using System;
using UnityEngine;

/// <summary>
/// Every member is static, so callers read LevelXML.LEVEL_..._XML directly without creating an
/// instance. The first such access triggers the static constructor.
/// </summary>
[Serializable]
public class LevelXML
{
    /// <summary>
    /// The one parser used by all three Parse calls in the static constructor. Static field
    /// initializers run in textual order before the static constructor body, so it is ready when
    /// the constructor needs it. No other member of the class uses it.
    /// </summary>
    [NonSerialized]
    private static XMLParser _xmlParser = new XMLParser();
    /// <summary>
    /// Level whose levelEventId names the shop-screen event class; all four of its layers use the
    /// BG_DEFILE_DIRT_PLAIN visual. It is set in the static constructor and is null afterwards only
    /// if the selected node is not an XML object, because of the as cast.
    /// </summary>
    [NonSerialized]
    public static XML LEVEL_UI_XML;
    /// <summary>
    /// Mission level. It matches the UI level except for its event id and its z = -450 layer, which
    /// shows BG_DEFILE_WATER_PLAIN instead of dirt. Three other fields are made to refer to this
    /// same object.
    /// </summary>
    [NonSerialized]
    public static XML LEVEL_D_D_D_W_XML;
    /// <summary>
    /// Assigned the same object as LEVEL_D_D_D_W_XML in the static constructor, not a separately
    /// parsed copy. Reading this field gives the mission level with the water back layer.
    /// </summary>
    [NonSerialized]
    public static XML LEVEL_D_D_D_D_XML;
    /// <summary>
    /// Another reference to the LEVEL_D_D_D_W_XML object; it has no content of its own despite the
    /// different name.
    /// </summary>
    [NonSerialized]
    public static XML LEVEL_R_D_D_D_XML;
    /// <summary>
    /// Also refers to the LEVEL_D_D_D_W_XML object. Of the six XML fields, only three hold distinct
    /// parsed documents.
    /// </summary>
    [NonSerialized]
    public static XML LEVEL_R_D_D_W_XML;
    /// <summary>
    /// Boss level. Its event id names the boss event class, the z = -450 layer shows water, and the
    /// z = 0 action layer shows BG_DEFILE_ROAD_PLAIN; the two middle layers stay on dirt.
    /// </summary>
    [NonSerialized]
    public static XML LEVEL_BOSS_R_D_D_W_XML;
    /// <summary>
    /// Has no initializer, so it holds the int default 0; with the three fields below it forms the
    /// sequence 0, 1, 2, 3. These are ordinary mutable static fields, not constants, so any code
    /// can reassign them.
    /// </summary>
    [NonSerialized]
    public static int BACKCONFIG_D_D_D_W;
    /// <summary>
    /// Given 1 by its initializer, which runs before the static constructor body.
    /// </summary>
    [NonSerialized]
    public static int BACKCONFIG_D_D_D_D = 1;
    /// <summary>
    /// Given 2 by its initializer. Nothing in this class reads these four values.
    /// </summary>
    [NonSerialized]
    public static int BACKCONFIG_R_D_D_D = 2;
    /// <summary>
    /// Given 3 by its initializer; it is the last of the four consecutive values.
    /// </summary>
    [NonSerialized]
    public static int BACKCONFIG_R_D_D_W = 3;


    /// <summary>
    /// Runs once, automatically, before the first access to any static member of LevelXML; the
    /// parser and BACKCONFIG initializers above have already run by then. The work happens in a
    /// fixed order: UI level, mission level, the three aliases, then the boss level. If anything in
    /// this body throws, the runtime wraps it in a TypeInitializationException, and later accesses
    /// to the class's static members throw again without rerunning the body.
    /// </summary>
    static LevelXML()
    {
        // Each document is written as concatenated string literals, which the C# compiler joins
        // into one constant string. The trailing space inside each attribute piece is what keeps
        // attributes apart, so dropping one would merge two attributes into malformed XML. After
        // parsing, GetNodeList("Level")[0] selects the first Level element, and the as cast yields
        // null rather than throwing if that node is not an XML object.
        LEVEL_UI_XML = _xmlParser.Parse("<Level levelEventId=\"com.delivery.levelEvent.LevelEventShopScreen\" " +
                                                                  "Name=\"MK_Level\" " +
                                                                  "visualStaticBack=\"\">" +
                                                            "<startPos hero1=\"961~239\" " +
                                                            "cameraPos=\"694~39~1300\" " +
                                                            "cameraBounds=\"-100~1349~-1442~538\"/>" +
                                                             "<Layer Name=\"LayerAction1\" " +
                                                                "z=\"-450\" " +
                                                                "bDrawable=\"false\" " +
                                                                "bActionLayer=\"false\" " +
                                                                "compression=\"1\" " +
                                                                "levelPartWidth=\"256\" " +
                                                                "levelPartHeight=\"256\" " +
                                                                "xOffset=\"-60\" " +
                                                                "yOffset=\"-13\" " +
                                                                "fxVisual=\"\" " +
                                                                "enemyVisual=\"\" " +
                                                                "bTransparent=\"false\" " +
                                                                "tileHor=\"true\" " +
                                                                "tileVer=\"false\">" +
                                                                "<Visual dynamicVisual=\"com.delivery.exported.BG_DEFILE_DIRT_PLAIN\"/>" +
                                                                "<Collision/>" +
                                                                "<EventSwitch/>" +
                                                             "</Layer>" +
                                                            "<Layer Name=\"LayerAction1\" " +
                                                                "z=\"-400\" " +
                                                                "bDrawable=\"false\" " +
                                                                "bActionLayer=\"false\" " +
                                                                "compression=\"1\" " +
                                                                "levelPartWidth=\"256\" " +
                                                                "levelPartHeight=\"256\" " +
                                                                "xOffset=\"0\" " +
                                                                "yOffset=\"10\" " +
                                                                "fxVisual=\"\" " +
                                                                "enemyVisual=\"\" " +
                                                                "bTransparent=\"false\" " +
                                                                "tileHor=\"true\" " +
                                                                "tileVer=\"false\">" +
                                                                "<Visual dynamicVisual=\"com.delivery.exported.BG_DEFILE_DIRT_PLAIN\"/>" +
                                                                "<Collision/>" +
                                                                "<EventSwitch/>" +
                                                             "</Layer>" +
                                                            "<Layer Name=\"LayerAction1\" " +
                                                                "z=\"-200\" " +
                                                                "bDrawable=\"false\" " +
                                                                "bActionLayer=\"false\" " +
                                                                "compression=\"1\" " +
                                                                "levelPartWidth=\"256\" " +
                                                                "levelPartHeight=\"256\" " +
                                                                "xOffset=\"-29\" " +
                                                                "yOffset=\"24\" " +
                                                                "fxVisual=\"\" " +
                                                                "enemyVisual=\"\" " +
                                                                "bTransparent=\"false\" " +
                                                                "tileHor=\"true\" " +
                                                                "tileVer=\"false\">" +
                                                                "<Visual dynamicVisual=\"com.delivery.exported.BG_DEFILE_DIRT_PLAIN\"/>" +
                                                                "<Collision/>" +
                                                                "<EventSwitch/>" +
                                                             "</Layer>" +
                                                            "<Layer Name=\"LayerAction1\" " +
                                                                "z=\"0\" " +
                                                                "bDrawable=\"true\" " +
                                                                "bActionLayer=\"true\" " +
                                                                "compression=\"1\" " +
                                                                "levelPartWidth=\"256\" " +
                                                                "levelPartHeight=\"256\" " +
                                                                "xOffset=\"2\" " +
                                                                "yOffset=\"129\" " +
                                                                "fxVisual=\"\" " +
                                                                "enemyVisual=\"\" " +
                                                                "bTransparent=\"false\" " +
                                                                "tileHor=\"true\" " +
                                                                "tileVer=\"false\">" +
                                                                "<Visual dynamicVisual=\"com.delivery.exported.BG_DEFILE_DIRT_PLAIN\"/>" +
                                                                "<Collision/>" +
                                                                "<EventSwitch/>" +
                                                             "</Layer>" +
                                                        "</Level>").GetNodeList("Level")[0] as XML;

        // Matches the UI document except for levelEventId, which names the mission event, and the
        // z = -450 layer's visual, BG_DEFILE_WATER_PLAIN. All three documents share this shape: a
        // startPos element with tilde-separated number lists (two values for hero1, three for
        // cameraPos, four for cameraBounds), then four Layer elements, all named LayerAction1. The
        // layers sit at z -450, -400, -200 and 0, with x/y offsets (-60, -13), (0, 10), (-29, 24)
        // and (2, 129). Only the z = 0 layer sets bDrawable and bActionLayer to true.
        LEVEL_D_D_D_W_XML = _xmlParser.Parse("<Level levelEventId=\"com.delivery.levelEvent.LevelEventMission\" " +
                                                                  "Name=\"MK_Level\" " +
                                                                  "visualStaticBack=\"\">" +
                                                            "<startPos hero1=\"961~239\" " +
                                                            "cameraPos=\"694~39~1300\" " +
                                                            "cameraBounds=\"-100~1349~-1442~538\"/>" +
                                                            "<Layer Name=\"LayerAction1\" " +
                                                                "z=\"-450\" " +
                                                                "bDrawable=\"false\" " +
                                                                "bActionLayer=\"false\" " +
                                                                "compression=\"1\" " +
                                                                "levelPartWidth=\"256\" " +
                                                                "levelPartHeight=\"256\" " +
                                                                "xOffset=\"-60\" " +
                                                                "yOffset=\"-13\" " +
                                                                "fxVisual=\"\" " +
                                                                "enemyVisual=\"\" " +
                                                                "bTransparent=\"false\" " +
                                                                "tileHor=\"true\" " +
                                                                "tileVer=\"false\">" +
                                                                "<Visual dynamicVisual=\"com.delivery.exported.BG_DEFILE_WATER_PLAIN\"/>" +
                                                                "<Collision/>" +
                                                                "<EventSwitch/>" +
                                                             "</Layer>" +
                                                            "<Layer Name=\"LayerAction1\" " +
                                                                "z=\"-400\" " +
                                                                "bDrawable=\"false\" " +
                                                                "bActionLayer=\"false\" " +
                                                                "compression=\"1\" " +
                                                                "levelPartWidth=\"256\" " +
                                                                "levelPartHeight=\"256\" " +
                                                                "xOffset=\"0\" " +
                                                                "yOffset=\"10\" " +
                                                                "fxVisual=\"\" " +
                                                                "enemyVisual=\"\" " +
                                                                "bTransparent=\"false\" " +
                                                                "tileHor=\"true\" " +
                                                                "tileVer=\"false\">" +
                                                                "<Visual dynamicVisual=\"com.delivery.exported.BG_DEFILE_DIRT_PLAIN\"/>" +
                                                                "<Collision/>" +
                                                                "<EventSwitch/>" +
                                                             "</Layer>" +
                                                            "<Layer Name=\"LayerAction1\" " +
                                                                "z=\"-200\" " +
                                                                "bDrawable=\"false\" " +
                                                                "bActionLayer=\"false\" " +
                                                                "compression=\"1\" " +
                                                                "levelPartWidth=\"256\" " +
                                                                "levelPartHeight=\"256\" " +
                                                                "xOffset=\"-29\" " +
                                                                "yOffset=\"24\" " +
                                                                "fxVisual=\"\" " +
                                                                "enemyVisual=\"\" " +
                                                                "bTransparent=\"false\" " +
                                                                "tileHor=\"true\" " +
                                                                "tileVer=\"false\">" +
                                                                "<Visual dynamicVisual=\"com.delivery.exported.BG_DEFILE_DIRT_PLAIN\"/>" +
                                                                "<Collision/>" +
                                                                "<EventSwitch/>" +
                                                             "</Layer>" +
                                                            "<Layer Name=\"LayerAction1\" " +
                                                                "z=\"0\" " +
                                                                "bDrawable=\"true\" " +
                                                                "bActionLayer=\"true\" " +
                                                                "compression=\"1\" " +
                                                                "levelPartWidth=\"256\" " +
                                                                "levelPartHeight=\"256\" " +
                                                                "xOffset=\"2\" " +
                                                                "yOffset=\"129\" " +
                                                                "fxVisual=\"\" " +
                                                                "enemyVisual=\"\" " +
                                                                "bTransparent=\"false\" " +
                                                                "tileHor=\"true\" " +
                                                                "tileVer=\"false\">" +
                                                                "<Visual dynamicVisual=\"com.delivery.exported.BG_DEFILE_DIRT_PLAIN\"/>" +
                                                                "<Collision/>" +
                                                                "<EventSwitch/>" +
                                                             "</Layer>" +
                                                        "</Level>").GetNodeList("Level")[0] as XML;

        // Plain reference assignment: this field and the two below point at the one mission object
        // parsed above. No extra parsing happens, and all four fields compare equal by reference.
        LEVEL_D_D_D_D_XML = LEVEL_D_D_D_W_XML;
        // Because the object is shared, a change made to the node through any one of these fields,
        // such as editing an attribute, is visible through the other three.
        LEVEL_R_D_D_D_XML = LEVEL_D_D_D_W_XML;
        // These aliases must come after the mission parse; if placed before it, they would copy
        // the field's initial null.
        LEVEL_R_D_D_W_XML = LEVEL_D_D_D_W_XML;

        // Differs from the mission document in two places: levelEventId names the boss event, and
        // the z = 0 action layer uses BG_DEFILE_ROAD_PLAIN instead of dirt. The startPos block is
        // indented differently in the source, but that indentation lies outside the string
        // literals, so the values are the same as in the other documents.
        LEVEL_BOSS_R_D_D_W_XML = _xmlParser.Parse("<Level levelEventId=\"com.delivery.levelEvent.LevelEventBoss\" " +
                                                                  "Name=\"MK_Level\" " +
                                                                  "visualStaticBack=\"\">" +
                                                            "<startPos hero1=\"961~239\" " +
                                                                            "cameraPos=\"694~39~1300\" " +
                                                                            "cameraBounds=\"-100~1349~-1442~538\"/>" +
                                                            "<Layer Name=\"LayerAction1\" " +
                                                                "z=\"-450\" " +
                                                                "bDrawable=\"false\" " +
                                                                "bActionLayer=\"false\" " +
                                                                "compression=\"1\" " +
                                                                "levelPartWidth=\"256\" " +
                                                                "levelPartHeight=\"256\" " +
                                                                "xOffset=\"-60\" " +
                                                                "yOffset=\"-13\" " +
                                                                "fxVisual=\"\" " +
                                                                "enemyVisual=\"\" " +
                                                                "bTransparent=\"false\" " +
                                                                "tileHor=\"true\" " +
                                                                "tileVer=\"false\">" +
                                                                "<Visual dynamicVisual=\"com.delivery.exported.BG_DEFILE_WATER_PLAIN\"/>" +
                                                                "<Collision/>" +
                                                                "<EventSwitch/>" +
                                                             "</Layer>" +
                                                            "<Layer Name=\"LayerAction1\" " +
                                                                "z=\"-400\" " +
                                                                "bDrawable=\"false\" " +
                                                                "bActionLayer=\"false\" " +
                                                                "compression=\"1\" " +
                                                                "levelPartWidth=\"256\" " +
                                                                "levelPartHeight=\"256\" " +
                                                                "xOffset=\"0\" " +
                                                                "yOffset=\"10\" " +
                                                                "fxVisual=\"\" " +
                                                                "enemyVisual=\"\" " +
                                                                "bTransparent=\"false\" " +
                                                                "tileHor=\"true\" " +
                                                                "tileVer=\"false\">" +
                                                                "<Visual dynamicVisual=\"com.delivery.exported.BG_DEFILE_DIRT_PLAIN\"/>" +
                                                                "<Collision/>" +
                                                                "<EventSwitch/>" +
                                                             "</Layer>" +
                                                            "<Layer Name=\"LayerAction1\" " +
                                                                "z=\"-200\" " +
                                                                "bDrawable=\"false\" " +
                                                                "bActionLayer=\"false\" " +
                                                                "compression=\"1\" " +
                                                                "levelPartWidth=\"256\" " +
                                                                "levelPartHeight=\"256\" " +
                                                                "xOffset=\"-29\" " +
                                                                "yOffset=\"24\" " +
                                                                "fxVisual=\"\" " +
                                                                "enemyVisual=\"\" " +
                                                                "bTransparent=\"false\" " +
                                                                "tileHor=\"true\" " +
                                                                "tileVer=\"false\">" +
                                                                "<Visual dynamicVisual=\"com.delivery.exported.BG_DEFILE_DIRT_PLAIN\"/>" +
                                                                "<Collision/>" +
                                                                "<EventSwitch/>" +
                                                             "</Layer>" +
                                                            "<Layer Name=\"LayerAction1\" " +
                                                                "z=\"0\" " +
                                                                "bDrawable=\"true\" " +
                                                                "bActionLayer=\"true\" " +
                                                                "compression=\"1\" " +
                                                                "levelPartWidth=\"256\" " +
                                                                "levelPartHeight=\"256\" " +
                                                                "xOffset=\"2\" " +
                                                                "yOffset=\"129\" " +
                                                                "fxVisual=\"\" " +
                                                                "enemyVisual=\"\" " +
                                                                "bTransparent=\"false\" " +
                                                                "tileHor=\"true\" " +
                                                                "tileVer=\"false\">" +
                                                                "<Visual dynamicVisual=\"com.delivery.exported.BG_DEFILE_ROAD_PLAIN\"/>" +
                                                                "<Collision/>" +
                                                                "<EventSwitch/>" +
                                                             "</Layer>" +
                                                        "</Level>").GetNodeList("Level")[0] as XML;
    }
}
