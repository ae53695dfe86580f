using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class DisplayObjectRenderer : MonoBehaviour {
	public DisplayObject displayObject;
	
	private static Vector3 _tempVecSE = new Vector3(0, 0, 0);
	private static Vector3 _tempVecNW = new Vector3(0, 0, 0);

	private static Matrix4x4 _startMatrix;
	private static Color _startColor;

	/// <summary>
	/// These are static, so every renderer instance shares them. _depth restarts at 0 each pass.
	/// </summary>
	private static int _depth;
	private static bool _hasShapeToDrawOnTexture;
	private static ShapeObjectArray _allShapes = new ShapeObjectArray();
	private static ShapeObjectArray _allShapesToStopDepth = new ShapeObjectArray();
	/// <summary>
	/// Holds batched TextFields; more than 150 queued between flushes overflows this array.
	/// </summary>
	private static TextField[] _txtField = new TextField[150];
	private static int _txtFieldIndex = -1;
	
	public virtual void Start () {
		_startMatrix = Matrix4x4.identity;
		_startColor = Color.white;
		
		// Root offset: a root-local point (0,0) lands at (-480, 320).
		Vector4 pos = _startMatrix.GetColumn(3);
		pos.x = -480;
		pos.y = 320;
		_startMatrix.SetColumn(3, pos);
	}
	
	// display list rendering using co-routines
	public virtual IEnumerator DrawCoRoute() {
		while (true) {
			_depth = 0;
			DrawRecur2();
			
			yield return null;
		}
	}
	// display list rendering using simple update function - no recursion
	public virtual void Draw() {
		_depth = 0;
		DrawRecur2();
	}
	// display list rendering - no recursion
	// This one is fastest one, with 2 stacks
	public virtual void DrawRecur2() {
		ShapeObject s;
		TextField txt;
		int len;
		
		DisplayObject currObj;
		DisplayObject nextObj;
		DisplayObjectContainer currCont;
		DisplayObject child;
		int processCount;
		
		bool isTextInTheBatch = false;
		bool mustUpdateConcatenedDirty;
		
		Transform2D childTransform;
		Transform2D contTransform;

		displayObject.transform.concatenedMatrix = _startMatrix;

		// a simple array for not allocating memory
		// if you have more TextField concurrently in the batch
		// you may want to increment following two static variable
		// but I don't think you need to have it bigger than about 20
		
		// keep the value of next index to -1, this is the start index
		_txtFieldIndex = -1;
		
		currObj = displayObject;
 		nextObj = currObj;
 		processCount = 1;
 		
 		while(processCount > 0) {
 			if (nextObj.visible) {
 				if (nextObj.endTextFieldBatch) {
					DrawTextFieldBatch();
 					isTextInTheBatch = false;
				}
				if (nextObj.startTextFieldBatch) {
 					isTextInTheBatch = true;
 					// currObj is the object popped after this one's whole subtree. The batch
 					// therefore spans this object and its descendants, and is flushed before that
 					// next object is drawn.
 					if (currObj != null)
 						currObj.endTextFieldBatch = true;
 				}
				if (nextObj.hasMouseEvent && nextObj.mouseEnabled)
					AddMouseCollider(nextObj, nextObj.transform.concatenedMatrix);
 				
 				// if the object is drawable object (has mesh) such as Bitmap, draw it first
 				if (nextObj.isBitmap) {
					Bitmap b = nextObj as Bitmap;
					DrawBitmap(b, b.transform.concatenedMatrix, b.transform.colorTransform);
				}
				else if (nextObj.isShapeObject) {
					s = nextObj as ShapeObject;
					DrawShape(s, s.transform.concatenedMatrix, s.transform.colorTransform);
				}
				else if (nextObj.isTextField) {
					txt = nextObj as TextField;
					if (isTextInTheBatch) {
						_txtFieldIndex++;
						_txtField[_txtFieldIndex] = txt;
					}
					else {
						DrawTextField(txt, txt.transform.concatenedMatrix, txt.transform.colorTransform);
					}
					
					// just in case of TextField has update function......	
					txt.onEnterFrame();
				}
 				else {
 					nextObj.onEnterFrame();
					// if the object is container, push all childs into the stack.
					currCont = nextObj as DisplayObjectContainer;
					
					len = currCont.numChildren;
					contTransform = nextObj.transform;
					mustUpdateConcatenedDirty = contTransform.mustUpdateConcatened;
					
					// Pushing from the last child backwards leaves the first child on top.
					// Children therefore draw in list order, each at a lower depth.
					child = currCont.lastChild;
					while (len > 0) {
						processCount++;
						
						// set linked list - push to stack - tempNext
						child.tempNext = currObj;
						currObj = child;
						
						childTransform = child.transform;
						// A dirty parent forces every child to recompute. The child keeps the flag
						// so its own children recompute too.
						if (mustUpdateConcatenedDirty || childTransform.mustUpdateConcatened) {
							// something happened before,
							// MatrixUpdated : if their parents is updated
							// mustUpdateConcatenedDirty : parent's dirty
							// childDirty		: only child is dirty
							if (childTransform._isDirty) {
								childTransform.CalcMatrix();
							}
							
							childTransform.concatenedMatrix = contTransform.concatenedMatrix * childTransform._matrix;
							
							childTransform.concatenedRot = contTransform.concatenedRot + childTransform.rotation;
							
							childTransform.mustUpdateConcatened = true;
						}
						
						// Colour is concatenated on every pass, dirty or not.
						childTransform.colorTransform.Concat(contTransform.colorTransform);
						
						len--;
						child = child.prevSibling;
					}
					
					// after putting all childs to the stack, this object thinks,
					// all children had a chance to be updated
					// reset the state
					contTransform.mustUpdateConcatened = false;
					
				}
 			}
 			
			// pop the next object from the linked List - through tempNext
			nextObj = currObj;
 			currObj = nextObj.tempNext;
 			// Clearing the link leaves no stale stack entry for the next frame.
 			nextObj.tempNext = null;
 			processCount--;
 		}
	
		// Flushes any batch still open when the list ends.
		DrawTextFieldBatch();
		
	}
	
	// for not making sorting order incorrect, we cache TextField object
	// in _txtField variable, before drawing the object.
	// If you want to also frush meaningless allocations, 
	// be sure to allocate suitable sized 
	//		private static TextField[] _txtField = new TextField[N];
	public virtual void DrawTextFieldBatch() {
		TextField txt;
		string fontName = null;
		bool isFound;

		int k;
		int i;
		
		// Groups queued fields by font: each pass takes the font of the first remaining field and
		// draws every field using it. Fonts A, B, A draw as 0, 2, then 1. k counts the fields left
		// and ends at -1.
		k = _txtFieldIndex;
		while(k >= 0) {
			isFound = false;
			for (i = 0; i <= _txtFieldIndex; i++) {
				txt = _txtField[i];
				if (txt != null) {
					if (!isFound) {
						fontName = txt.fontNameUsed;
						isFound = true;
					}
					if (txt.fontNameUsed == fontName) {
						DrawTextField(txt, txt.transform.concatenedMatrix, txt.transform.colorTransform);
						_txtField[i] = null;
						k--;
					}
				}
			}
		}
		_txtFieldIndex = -1;
	}
	
	public virtual void AddMouseCollider(DisplayObject d, Matrix4x4 matrix) {
		ColliderListener m_ColliderListener = ColliderListener.GetColliderListener(d);
		
		float offsetX = -d.regX + d.hitArea.x;
		float offsetY = d.regY - d.hitArea.y;
		// Uses the depth from before this object is drawn; _depth -3 gives z -0.03.
		float depth = _depth * 0.01f;
		float width = d.hitArea.width;
		float height = d.hitArea.height;

		_tempVecNW.x = offsetX;
		_tempVecNW.y = offsetY;
		
		_tempVecSE.x = offsetX + width;
		_tempVecSE.y = offsetY + height;
		
		_tempVecSE = matrix.MultiplyPoint3x4(_tempVecSE);
		_tempVecNW = matrix.MultiplyPoint3x4(_tempVecNW);
		
		// Y is flipped, so the NW corner has the larger y. Sizes are truncated to whole units.
		int setX = (int)(_tempVecSE.x - _tempVecNW.x);
		int setY = (int)(_tempVecNW.y - _tempVecSE.y);
		

		Vector3 size = m_ColliderListener.boxCollider.size;
		size.x = setX; size.y = setY;
		m_ColliderListener.boxCollider.size = size;
		
		Vector3 center = m_ColliderListener.boxCollider.center;
		center.x = _tempVecSE.x - setX * 0.5f;
		center.y = _tempVecNW.y + setY * 0.5f;
		center.z = depth;
		m_ColliderListener.boxCollider.center = center;
	}
	
	public virtual void DrawBitmap(Bitmap s, Matrix4x4 matrix, ColorTransform color) {
		_depth--;

		PackedSprite sprite = s.go.GetComponent(typeof(PackedSprite)) as PackedSprite;
		Color concatColor = color.concatColor;

		Vector3 pos = s.go.transform.position;
		pos.z = _depth;
		s.go.transform.position = pos;

		// we need to multiply vertex color for takeing database alpha into account
		if (sprite.color.r != concatColor.r || sprite.color.g != concatColor.g || sprite.color.b != concatColor.b || sprite.color.a != concatColor.a) {
			sprite.SetColor(concatColor);
		}
		
		float w = s.width;
		// A negative height makes the quad extend downward. Width 100 and height 50 give (0,0),
		// (0,-50), (100,-50), (100,0) before the matrix is applied.
		float h = -s.height;
		// calculate vertices of Bitmap in OpenGL ES order
		// faster than other mehtods that Unity must be recalculated from its matrix
		// not container's matrix because container's matrix is not calculated if they're not changed
		Vector3[] newVertices = (s.go.GetComponent(typeof(MeshFilter)) as MeshFilter).mesh.vertices;
		newVertices[0].x = newVertices[0].y = newVertices[0].z = 
		newVertices[1].x = newVertices[1].z = 
		newVertices[2].z = 
		newVertices[3].y = newVertices[3].z = 0;
		newVertices[1].y = newVertices[2].y = h;
		newVertices[2].x = newVertices[3].x = w;
		
		newVertices[0] = matrix.MultiplyPoint3x4(newVertices[0]);
		newVertices[1] = matrix.MultiplyPoint3x4(newVertices[1]);
		newVertices[2] = matrix.MultiplyPoint3x4(newVertices[2]);
		newVertices[3] = matrix.MultiplyPoint3x4(newVertices[3]);
		
		(s.go.GetComponent(typeof(MeshFilter)) as MeshFilter).mesh.vertices = newVertices;
	}
	
	public virtual void DrawTextField(TextField txt, Matrix4x4 matrix, ColorTransform color) {
		_depth--;
		
		MetaCachedGO prefab = PrefabManager.getInstance().GetPrefabByTextField(txt);
		SpriteText sprite = prefab.packedSprite as SpriteText;
		
		if (prefab.firstDrawPerCache) {

			sprite.Text = txt.GetText();
			
			int resizeMin = 0;
			int margin = 0;
			int MIN_FONT_SIZE = 10;
			
			txt.yOffset = 0;
			
			string fname = txt.fontNameUsed;
			if(fname == "annie use your telescope")
			{
			if ( VersionInfo.resolutionResizeTexture == 0.5f)
			margin = 2;
			else
			margin = 10;
			txt.yOffset = 8;
			}
			sprite.maxWidth = txt.width + resizeMin;
			
			string align = txt.align;
			if(align == "l")
			{
			 sprite.anchor = SpriteText.Anchor_Pos.Upper_Left;
			 sprite.alignment = SpriteText.Alignment_Type.Left;
			}
			else if(align == "c")
			{
			 sprite.anchor = SpriteText.Anchor_Pos.Upper_Center;
			  sprite.alignment = SpriteText.Alignment_Type.Center;
			}
			else if(align == "r")
			{
			 sprite.anchor = SpriteText.Anchor_Pos.Upper_Right;
			  sprite.alignment = SpriteText.Alignment_Type.Right;
			}
			
		bool checkDone = false;
		// The starting size is the font size plus the margin.
		int i = (int)(txt.size+ margin);
		int h = 0;
		

		// Runs once, then steps the size down while the text is taller than txt.height. The last
		// size tried is at least 11 unless the start is lower.
		while (txt.height < h && i > MIN_FONT_SIZE ||  checkDone == false){
			checkDone = true;	
			sprite.SetCharacterSize(i);
			sprite.SetColor(txt.color);
			h = (int)(sprite.TopLeft.y - sprite.BottomRight.y);
			i--;
		}
		
		if(txt.centerInY)
		  txt.yOffset = (int)(txt.height/ 2 - h + (h/ 2)  );
			
		prefab.firstDrawPerCache = false;
		}
		else {
			if (color.concatColor.a != 0) {
				sprite.SetColor(color.concatColor);
				
				txt.textColorUsed = false;
			}
			else {
				// With zero alpha, the field's own colour is applied once, until a tinted colour
				// is used again.
				if (txt.textColorUsed == false) {
					sprite.SetColor(txt.color);
					txt.textColorUsed = true;
				}
			}
			
			if (txt.textDirty) {

				sprite.Text = txt.GetText();
				txt.textDirty = false;

			}

		}
		
		Vector3 pos = prefab.transform.position;
		// Position, rotation and scale follow the matrix only when it changed; z is updated on
		// every draw.
		if(txt.transform.mustUpdateConcatened)
		{
			pos.x = 240 + matrix.m03 + txt.xOffset ;
			pos.y =  -160 + (matrix.m13 )  - txt.yOffset;
			
			float z = (float)((txt.transform.concatenedRot/-540)*Math.PI);
			Quaternion rot = prefab.transform.localRotation;
			rot.z = z;
			prefab.transform.localRotation = rot;
	
			float scalex = txt.transform.scaleXFromMatrix;
			Vector3 localScale = prefab.transform.localScale;
			localScale.x = scalex;
			
			prefab.transform.localScale = localScale;
	
			scalex = txt.transform.scaleYFromMatrix;
			localScale  = prefab.transform.localScale;
			localScale.y = scalex;
			
			prefab.transform.localScale = localScale;
		}
		
		pos.z = _depth;
		prefab.transform.position = pos;
	}
	
	public virtual void DrawShape(ShapeObject s, Matrix4x4 matrix, ColorTransform color) {
		if (s.addDepth)
			_depth--;

		LitePackedSprite sprite;
		MetaCachedGO prefab = PrefabManager.getInstance().GetPrefabByShapeObject(s);
		sprite = prefab.packedSprite as LitePackedSprite;

		Color concatColor = color.concatColor;

		// if there's no mesh to change vertices (for now)
		// instead of having mesh, it uses LitePackedSprite
		// see ShapeObject
		Vector3[] newVertices;

		Vector3 pos = prefab.transform.position;
		pos.z = _depth;
		prefab.transform.position = pos;
		
		if (s.layerGO != -1) {
			prefab.go.layer = s.layerGO;
		}
		
		// The first draw only hides the renderer and marks the transform, so vertices are first
		// built on a later draw.
		if (prefab.firstDraw) {
			prefab.firstDraw = false;
			prefab.renderer.enabled = false;
			s.transform.mustUpdateConcatened = true;
			return;
		}

		if (prefab.firstDrawPerCache) {
			sprite.SetColor(concatColor);
			prefab.firstDrawPerCache = false;
			s.transform.mustUpdateConcatened = true;
			
		}
		else {
			// we need to multiply vertex color for using Flash colorTransform
			if (sprite.color.r != concatColor.r || sprite.color.g != concatColor.g || sprite.color.b != concatColor.b || sprite.color.a != concatColor.a) {
				sprite.SetColor(concatColor);
				s.transform.mustUpdateConcatened = true;
			}
		}

		if (!s.transform.mustUpdateConcatened)
			return;

		float w = s.textureWidth;
		float h = -s.textureHeight;
		
		if (s.transform.mustUpdateConcatened) {
			// Shapes have no children, so their flag is cleared here rather than in DrawRecur2.
			s.transform.mustUpdateConcatened = false;
			// calculate vertices of Bitmap in OpenGL ES order
			// faster than other mehtods that Unity must be recalculated from its matrix
			// not container's matrix because container's matrix is not calculated if they're not changed

			newVertices = prefab.meshVertices;
			
			newVertices[0].x = newVertices[0].y = newVertices[0].z = 
			newVertices[1].x = newVertices[1].z = 
			newVertices[2].z = 
			newVertices[3].y = newVertices[3].z = 0;

			newVertices[1].y = newVertices[2].y = h;
			newVertices[2].x = newVertices[3].x = w;
			newVertices[0] = matrix.MultiplyPoint3x4(newVertices[0]);
			newVertices[1] = matrix.MultiplyPoint3x4(newVertices[1]);
			newVertices[2] = matrix.MultiplyPoint3x4(newVertices[2]);
			newVertices[3] = matrix.MultiplyPoint3x4(newVertices[3]);

			prefab.mesh.vertices = newVertices;
		}
	}

	// we need every shapes all together before drawing to the texture
	// so we need to search all shapes at once first
	// before Draw(recursion)
	
	public virtual void DrawAllShapeOnTexture(DisplayObjectContainer d) {
		// Collects every ShapeObject beneath d; children of a shape are not searched.
		d.GetAllShapeRecursively(_allShapes);
		_hasShapeToDrawOnTexture = true;
	}
	
	public virtual void AfterDraw(GameObject prefab) {
	
	}
}
