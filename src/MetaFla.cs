/*
 * Builds MetaMovieClip templates from an XML export of Flash symbols. Init parses the text, reads
 * the document name and texture count from the All node, and converts each Symbol node in order,
 * so GetMetaDisplayObject looks templates up by that position. CreateMetaDisplayObject turns every
 * Frame's DisplayObject children into descriptors for text fields, packed-sprite textures or
 * references to other symbols by class id, each with a 2D transform and colour transform. It then
 * expands the frames into a per-timeline-frame lookup and, for buttons, flags stop frames derived
 * from state labels.
 */
using UnityEngine;
using Boo.Lang.Runtime;
using UnityScript.Lang;

[System.Serializable]
public class MetaFla : ScriptableObject {
	/// <summary>
	/// One template per Symbol node, in document order; null until Init runs, which is what
	/// allLoaded checks.
	/// </summary>
	public MetaMovieClip[] _allSymbol;
	public int _id;
	public string docName;
	public int numToPreload;
	private int _loadedIndex;
	private int _indexOffset;
	public int _numTextures;
	
	public MetaFla(int pId) {
		_id = -1;
		docName = string.Empty;
		this._id = pId;
	}
	public virtual void Init(string xmlText) {
		XMLParser fastReadXML = new XMLParser();
		XML xml = fastReadXML.Parse(xmlText);
		XML node = (XML)xml.GetNodeList("All")[0];
		XMLNodeList nodes = node.GetNodeList("Symbol");
		this.docName = node.GetValue("@docName");
		// Counts and ids are parsed as floats and cast to int, which drops any fraction.
		this._numTextures = ((int)(FlashUtils.myParseFloat(node.GetValue("@numTexture"))));
		this._allSymbol = new MetaMovieClip[nodes.length];
		for (int i = 0; i < nodes.length; i++) {
			_allSymbol[i] = (MetaMovieClip)this.CreateMetaDisplayObject((XML)nodes[i]);
		}
	}
	
	/// <summary>
	/// classId is used as the array position, so it matches a symbol's theClassId only when Symbol
	/// nodes appear in id order starting at 0.
	/// </summary>
	public virtual MetaDisplayObject GetMetaDisplayObject(int classId) {
		return _allSymbol[classId];
	}
	
	public virtual MetaDisplayObject CreateMetaDisplayObject(XML xmlSymbol) {
		MetaMovieClipFrame[] metaFrames = null;
		string theClassName = xmlSymbol.GetValue("@theClass");
		int theClassId = ((int)(FlashUtils.myParseFloat(xmlSymbol.GetValue("@theClassId"))));
		// Flags are true only for the exact string "1".
		bool isButton = xmlSymbol.GetValue("@isButton") == "1";
		bool isAnimAsset = xmlSymbol.GetValue("@isAnimAsset") == "1";
		XMLNodeList framesXML = xmlSymbol.GetNodeList("Frame");
		XMLNodeList framesLabelXML = xmlSymbol.GetNodeList("FrameLabel");
		
		int numFrames = framesXML.length;
		MetaMovieClip mmc = new MetaMovieClip();
		mmc.theClassId = theClassId;
		mmc.theClassName = theClassName;
		mmc.name = "instance";
		mmc.isButton = isButton;
		mmc.isAnimAsset = isAnimAsset;
		mmc.metaFlaId = this._id;
		// Largest DisplayObject count over all frames, counted before any child is skipped.
		int maxDisplayObjects = 0;
		// Frame labels are optional; without them frameLabels and frameLabelsId stay unset.
		if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(framesLabelXML, null)) {
			mmc.frameLabels = new string[framesLabelXML.length];
			mmc.frameLabelsId = new int[framesLabelXML.length];
			for (int i = 0; i < framesLabelXML.length; i++) {
				XML node = (XML)framesLabelXML[i];
				int labelIndex = ((int)(FlashUtils.myParseFloat(node.GetValue("@i"))));
				string labelName = node.GetValue("@name");
				mmc.frameLabels[i] = labelName;
				mmc.frameLabelsId[i] = labelIndex;
			}
		}
		// Holds, for each timeline frame, the index of the Frame node describing it: Frame nodes
		// whose i attributes list three and one values give [0,0,0,1], so the first three frames
		// share one MetaMovieClipFrame.
		intArray nbFramePerFrame = new intArray();
		metaFrames = new MetaMovieClipFrame[framesXML.length];
		for (int f = 0; f < framesXML.length; f++) {
			XML frameNode = (XML)framesXML[f];
			XMLNodeList subNodes = frameNode.GetNodeList("DisplayObject");
			int numDisplays = 0;
			if (!Boo.Lang.Runtime.RuntimeServices.EqualityOperator(subNodes, null)) {
				numDisplays = subNodes.length;
			}
			MetaMovieClipFrame mmcfNode = null;
			if (numDisplays > maxDisplayObjects) {
				maxDisplayObjects = numDisplays;
			}
			mmcfNode = new MetaMovieClipFrame();
			mmcfNode.metaDisplayObjects = new MetaDisplayObject[numDisplays];
			string boundsString = frameNode.GetValue("@bounds");
			// Missing bounds are only logged; the frame keeps its default bounds.
			if (boundsString == null) {
				UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition("no bounds ", theClassName));
			} else {
				UnityScript.Lang.Array bounds = ((UnityScript.Lang.Array)((System.Array)(boundsString.Split(new char[] {","[0]}))));
				mmcfNode.bounds.x = FlashUtils.myParseFloat((string)bounds[0]);
				mmcfNode.bounds.y = FlashUtils.myParseFloat((string)bounds[1]);
				mmcfNode.bounds.width = FlashUtils.myParseFloat((string)bounds[2]);
				mmcfNode.bounds.height = FlashUtils.myParseFloat((string)bounds[3]);
			}
			// A skipped child leaves a null entry at its index in metaDisplayObjects.
			for (int k = 0; k < numDisplays; k++) {
				MetaDisplayObject metaDisplayObj = null;
				XML subNode = (XML)subNodes[k];
				string instanceName = subNode.GetValue("@name");
				string subClassName = subNode.GetValue("@theClass");
				bool isTexture = subNode.GetValue("@isTexture") == "1";
				string transfoStr = subNode.GetValue("@transform");
				string colTransfoStr = subNode.GetValue("@colorTransform");
				// The transform attribute must hold six comma-separated numbers and colorTransform
				// at least four.
				UnityScript.Lang.Array stringTransfo = ((UnityScript.Lang.Array)((System.Array)(transfoStr.Split(new char[] {","[0]}))));
				float alpha = FlashUtils.myParseFloat(subNode.GetValue("@alpha"));
				UnityScript.Lang.Array colorTransfo = ((UnityScript.Lang.Array)((System.Array)(colTransfoStr.Split(new char[] {","[0]}))));
				Vector4 rowTransfo0 = new Vector4();
				Vector4 rowTransfo1 = new Vector4();
				metaDisplayObj = new MetaDisplayObject();
				if (subClassName == "TextField") {
					string str = subNode.GetValue("@textId");
					metaDisplayObj.text = subNode.GetValue("@text");
					if (((str == null)) || (str == string.Empty)) {
						metaDisplayObj.textId = -1;
					} else {
						metaDisplayObj.textId = ((int)(FlashUtils.myParseFloat(str)));
					}
					metaDisplayObj.fontName = subNode.GetValue("@font");
					metaDisplayObj.width = ((int)(FlashUtils.myParseFloat(subNode.GetValue("@w"))));
					metaDisplayObj.height = ((int)(FlashUtils.myParseFloat(subNode.GetValue("@h"))));
					metaDisplayObj.textSize = ((int)(FlashUtils.myParseFloat(subNode.GetValue("@size"))));
					metaDisplayObj.textAlign = subNode.GetValue("@align");
					// The colour is a packed integer 0xRRGGBB: 16711680 (0xFF0000) yields r=1,
					// g=0, b=0.
					uint colValue = ((uint)(FlashUtils.myParseFloat(subNode.GetValue("@color"))));
					metaDisplayObj.r = ((float)(((colValue >> 16) & 0xff)) + 0) / 255;
					metaDisplayObj.g = ((float)(((colValue >> 8) & 0xff)) + 0) / 255;
					metaDisplayObj.b = ((float)(((colValue >> 0) & 0xff)) + 0) / 255;
					// Text and texture children get -1, the same id that causes a symbol reference
					// to be skipped below.
					metaDisplayObj.theClassId = -1;
				} else {
					if (subClassName == "undefined") {
						UnityEngine.Debug.LogError("Undefined class");
						continue;
					} else {
						// Texture children point at a packed-sprite frame inside the prefab at
						// FlashPrefabs/ plus the document name.
						if (isTexture) {
							int w = ((int)(FlashUtils.myParseFloat(subNode.GetValue("@w"))));
							int h = ((int)(FlashUtils.myParseFloat(subNode.GetValue("@h"))));
							int frame = ((int)(FlashUtils.myParseFloat(subNode.GetValue("@frame"))));
							metaDisplayObj.theClassId = -1;
							metaDisplayObj.prefabId = this._id;
							metaDisplayObj.prefabName = Boo.Lang.Runtime.RuntimeServices.op_Addition("FlashPrefabs/", this.docName);
							metaDisplayObj.packedSpriteframe = frame;
							metaDisplayObj.width = w;
							metaDisplayObj.height = h;
						} else {
							string theClassIdString = subNode.GetValue("@theClassId");
							// Symbol references with an empty or -1 class id are logged and
							// skipped.
							if (theClassIdString == string.Empty) {
								UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("WARNING unknown displayObject ignored : ", subClassName), "/"), this.docName), "/"), theClassName));
								continue;
							}
							metaDisplayObj.theClassId = ((int)(FlashUtils.myParseFloat(theClassIdString)));
							if (metaDisplayObj.theClassId == -1) {
								UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("WARNING unknown displayObject ignored : ", subClassName), "/"), this.docName), "/"), theClassName));
								continue;
							}
						}
					}
				}
				metaDisplayObj.theClassName = subClassName;
				metaDisplayObj.name = instanceName;
				metaDisplayObj.metaFlaId = this._id;
				rowTransfo0 = new Vector4();
				rowTransfo1 = new Vector4();
				// The first two values fill row 0 and the next two fill row 1; the fifth is row
				// 0's w and the sixth is negated into row 1's w. For example, "1,0,0,1,10,20"
				// gives row 0 (1,0,0,10) and row 1 (0,1,0,-20).
				rowTransfo0.x = FlashUtils.myParseFloat((string)stringTransfo[0]);
				rowTransfo0.y = FlashUtils.myParseFloat((string)stringTransfo[1]);
				rowTransfo1.x = FlashUtils.myParseFloat((string)stringTransfo[2]);
				rowTransfo1.y = FlashUtils.myParseFloat((string)stringTransfo[3]);
				rowTransfo0.w = FlashUtils.myParseFloat((string)stringTransfo[4]);
				rowTransfo1.w = -FlashUtils.myParseFloat((string)stringTransfo[5]);
				metaDisplayObj.transform = new Meta2DTransform();
				metaDisplayObj.transform.LoadFromFromRows(rowTransfo0, rowTransfo1);
				uint colorTransfoValue = ((uint)(FlashUtils.myParseFloat(colTransfoStr)));
				// The first three colour-transform values are scaled from 0-255 to 0-1 (255
				// becomes 1); the fourth is stored unscaled, and the separate @alpha attribute
				// goes to alpha.
				metaDisplayObj.transform.colorTransform.r = FlashUtils.myParseFloat((string)colorTransfo[0]) / 255;
				metaDisplayObj.transform.colorTransform.g = FlashUtils.myParseFloat((string)colorTransfo[1]) / 255;
				metaDisplayObj.transform.colorTransform.b = FlashUtils.myParseFloat((string)colorTransfo[2]) / 255;
				metaDisplayObj.transform.colorTransform.a = FlashUtils.myParseFloat((string)colorTransfo[3]);
				metaDisplayObj.transform.colorTransform.alpha = alpha;
				mmcfNode.metaDisplayObjects[k] = metaDisplayObj;
			}
			string indexes = frameNode.GetValue("@i");
			// Only the number of comma-separated entries in i matters, not their values.
			int nb = indexes.Split(new char[] {","[0]}).Length;
			metaFrames[f] = mmcfNode;
			for (int d = 0; d < nb; d++) {
				nbFramePerFrame.push(f);
			}
		}
		mmc.maxDisplayObjects = maxDisplayObjects;
		mmc.metaMovieClipFrames = metaFrames;
		// Both arrays are sized by the total timeline frame count, which can exceed the number of
		// Frame nodes.
		mmc.stopOnEnter = new bool[nbFramePerFrame.length];
		mmc.frameToMetaId = new int[nbFramePerFrame.length];
		// Declared outside the loop so that afterwards it equals the timeline length and marks the
		// last frame below.
		int frameIndex = 0;
		for (; frameIndex < mmc.stopOnEnter.Length; frameIndex++) {
			mmc.stopOnEnter[frameIndex] = false;
			mmc.frameToMetaId[frameIndex] = nbFramePerFrame.vectorArray[frameIndex];
		}
		if (isButton) {
			// Logs the class name, the out index and the array length when the out index is not
			// below that length; the marking still proceeds.
			if (mmc.GetFrame("out") - 2 >= mmc.stopOnEnter.Length) {
				UnityEngine.Debug.Log(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition(Boo.Lang.Runtime.RuntimeServices.op_Addition("CACA", theClassName), "/"), mmc.GetFrame("out") - 2), "/"), mmc.stopOnEnter.Length));
			}
			// Buttons must have down, over and out labels, and each marks the entry two below the
			// label's frame number; for example, GetFrame("over") returning 5 sets stopOnEnter[3].
			// "selected" uses three below.
			mmc.stopOnEnter[mmc.GetFrame("down") - 2] = true;
			mmc.stopOnEnter[mmc.GetFrame("over") - 2] = true;
			mmc.stopOnEnter[mmc.GetFrame("out") - 2] = true;
			if (mmc.HasFrameLabel("selected")) {
				mmc.stopOnEnter[mmc.GetFrame("selected") - 3] = true;
			}
			// For buttons, the last timeline frame always stops.
			mmc.stopOnEnter[frameIndex - 1] = true;
		}
		return mmc;
	}
	
	public virtual int id {
		get {
			return this._id;
		}
	}
	
	public virtual bool allLoaded {
		get {
			// False before Init; afterwards true once _loadedIndex reaches the symbol count.
			return !Boo.Lang.Runtime.RuntimeServices.op_Equality(this._allSymbol, null)? this._loadedIndex >= this._allSymbol.Length : false;
		}
	}
	
	public virtual int numTextures {
		get {
			return this._numTextures;
		}
	}
	
	public virtual int indexOffset {
		set {
			this._indexOffset = value;
		}
		get {
			return this._indexOffset;
		}
	}
}
