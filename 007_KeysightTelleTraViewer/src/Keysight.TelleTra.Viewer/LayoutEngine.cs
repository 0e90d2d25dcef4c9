/*
 * Lays out a tree of ArgMap nodes, each holding its view under "view" and a MeasureSpec under
 * "meas", and groups auto-sized text so related labels share one font size. The public Layout runs
 * three stages under one lock. Measure builds fresh specs bottom-up and sums child sizes and
 * weights. AssignSizes then hands leftover space to weighted children top-down and re-measures
 * when content-sized leaves change. The private Layout turns the final sizes into ViewFrame
 * rectangles using gravity, after which text groups are rebuilt from the tree and each resolves
 * its shared size. LayoutSpec separately parses a constraint string such as "width>=600" into a
 * measurement, an operator and a dimension.
 */
using Keysight.TelleTra.App.ScopeMobile;
using System;
using System.Collections.Generic;
using Keysight.TelleTra.Viewer.ViewModels;
using System.Globalization;
using System.Text.RegularExpressions;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.Viewer;
using System.Drawing;

namespace Keysight.TelleTra.Viewer
{
	/// <summary>
	/// Per-instance state is only the text-group map and the generated-name counter; the sizing and
	/// placement methods are static and keep their results in each node's MeasureSpec.
	/// </summary>
	internal class LayoutEngine
	{
		/// <summary>
		/// Keeps one set of auto-text-size models that must share a font size; any member's
		/// OnChangedAutoTextSize recomputes the shared size and then calls TriggerEvents on every
		/// member.
		/// </summary>
		private class TextGroupHandler
		{
			private readonly EventHandler _handler;
			private readonly List<KfAutoTextSizeModel> _models = new List<KfAutoTextSizeModel>();
			/// <summary>
			/// Guards _models; the handler calls AssignSizes while already holding it, which works
			/// because C# locks are re-entrant on the same thread.
			/// </summary>
			private object _lock = new object();

			public TextGroupHandler ()
			{
				// One delegate instance is shared by every model so that Clear can unsubscribe it
				// with -=.
				_handler = (s, e) => {
					lock (_lock) {
						AssignSizes();

						foreach (KfAutoTextSizeModel am in _models) {
							am.TriggerEvents();
						}
					}
				};
			}

			public void AddModel(KfAutoTextSizeModel model)
			{
				lock (_lock) {
					_models.Add (model);
					model.OnChangedAutoTextSize += _handler;
				}
			}

			public void Clear()
			{
				lock (_lock) {
					foreach (KfAutoTextSizeModel am in _models) {
						am.OnChangedAutoTextSize -= _handler;
					}
					_models.Clear ();
				}
			}

			/// <summary>
			/// The shared size is the smallest positive AutoTextSize among contributing models,
			/// e.g. 14, 12 and 0 give 12; if none contributes, float.MaxValue is passed on.
			/// Contributing and being auto-size-enabled are checked separately, so a model can
			/// limit the group without being resized, or be resized without limiting it.
			/// </summary>
			public void AssignSizes ()
			{
				lock (_lock) {
					float size = float.MaxValue;

					foreach (var am in _models) {
						if (am.ContributesToTextGroup && am.AutoTextSize > 0) {
							size = Math.Min (size, am.AutoTextSize);
						}
					}

					foreach (var am in _models) {
						if (am.AutoSizeEnabled) {
							// The second argument is true only when the group holds a single
							// model.
							am.SetTextGroupSize (size, (_models.Count < 2));
							am.GuiResources.SetNeedsFireEvents (am);
						}
					}
				}
			}
		}

		/// <summary>
		/// Maps a group name to its handler; emptied and rebuilt by every Layout call.
		/// </summary>
		Dictionary<string, TextGroupHandler> _textGroups = new Dictionary<string, TextGroupHandler>();

		/// <summary>
		/// Component names whose children are placed one after another along their orientation;
		/// Measure sums their sizes along that axis.
		/// </summary>
		private static readonly HashSet<string> _panelComponents = new HashSet<string>
		{"ScrollPanel", "HPanel", "VPanel", "HGroup", "VGroup", "HWrap", "VWrap", "List"};
		/// <summary>
		/// Component names whose children all share the same area and are positioned only by
		/// gravity; Measure takes the largest child instead of a sum.
		/// </summary>
		private static readonly HashSet<string> _absPanelComponents = new HashSet<string>
		{"SwipePanel", "TraceGroup", "FrameLayout", "Stack", "ImageList", "Dialog"};

		/// <summary>
		/// Counter for generated group names; it is never reset, so names stay unique across all
		/// layouts of one engine.
		/// </summary>
		int _autoCount;

		private readonly object _layoutLock = new object ();

		/// <summary>
		/// Shared fallback returned by GetChildren, so callers must not add to the returned list.
		/// </summary>
		private static readonly List<ArgMap> _emptyList = new List<ArgMap> ();

        /// <summary>
        /// A list model supplies its children from its own Children collection, taking precedence
        /// over any "children" entry of the node.
        /// </summary>
        public static IList<ArgMap> GetChildren (ArgMap node)
		{
			KfListModel listModel = (node.Get ("view") as IKfComponent).Model as KfListModel;

			if (listModel != null) {
				return listModel.Children;
			}

            return node.GetList<ArgMap> ("children", _emptyList);
		}

		/// <summary>
		/// Does nothing for a null node or for a size below 1 in either dimension. The order
		/// matters: Measure creates the specs that AssignSizes reads, and the frames set by the
		/// private Layout depend on sizes from both passes.
		/// </summary>
		public void Layout (ArgMap node, int width, int height)
		{
			if (node == null) {
				return;
			}

			if (width < 1 || height < 1) {
				return;
			}

			lock (_layoutLock) {
				// Unsubscribes the previous layout's handlers before new groups are built, so
				// models stay wired only to the current groups.
				ClearTextGroups ();

				// first pass - measure
				Measure (node, true);

				// second pass - resize
				AssignSizes (node, width, height);

				// If the root has no model, Measure stored no new spec and the method stops here,
				// leaving the text groups empty.
				MeasureSpec measSpec = node.Get ("meas") as MeasureSpec;

				if (measSpec == null) {
					return;
				}

				Rectangle rect = new Rectangle (0, 0, width, height);

				// The root always fills the given area, whatever it measured.
				measSpec.Width = width;
				measSpec.Height = height;

				IKfComponent view = node.Get ("view") as IKfComponent;
				if (view != null && view.Model != null) {
					view.Model.ViewFrame = rect;
				}

				Layout (node);				
				// Groups are built after placement, then each group resolves its shared size once.
				BuildTextGroups (node, null);

				foreach (var kv in _textGroups) {
					kv.Value.AssignSizes ();
				}
			}
		}
		
		/// <summary>
		/// Walks visible nodes and files each auto-text-size model into a group. An explicit
		/// TextGroup joins that group, and "none" or "" gets a fresh group of its own. With no
		/// TextGroup, a model joins the parent's group unless it has zero weight or a width or
		/// height of -2, which also gives it a fresh group.
		/// </summary>
		private void BuildTextGroups (ArgMap node, string parentGroup)
		{
			MeasureSpec measSpec = (MeasureSpec) node.Get ("meas");

			if (measSpec == null || measSpec.IsGone) {
				return;
			}
			
			IKfComponent view = node.Get ("view") as IKfComponent;
			KfModel model = null;

			if (view != null) {
				model = view.Model;
			}

			string group = (model == null) ? null : model.TextGroup;

			KfAutoTextSizeModel asm = model as KfAutoTextSizeModel;

			if (asm != null) {
				string localGroup = group;

                if ("none" == group || "" == group) {
					localGroup = GetAutoGroup (); //none = no autosizing
				} else if (localGroup == null) {
					if (model.Weight == 0 || (int) model.Width == -2 || (int) model.Height == -2) {
						localGroup = GetAutoGroup (); // has to be its own group, as we don't know the height
					} else {
						localGroup = parentGroup;
					}
				}

				TextGroupHandler tgh = null;

				if (!_textGroups.TryGetValue (localGroup, out tgh)) {
					tgh = new TextGroupHandler ();
					_textGroups.Add (localGroup, tgh);
				}

				tgh.AddModel (asm);
			}    

			// Children receive this node's own TextGroup as given, including "none", or else one
			// new generated name shared by all of them, so sibling models without a group of their
			// own end up together.
			if (string.IsNullOrEmpty (group)) {
				group = GetAutoGroup ();   
			}

			foreach (ArgMap child in GetChildren (node)) {
				BuildTextGroups (child, group);
			}

		}

		private void ClearTextGroups ()
		{			
			foreach (var kv in _textGroups) {
				kv.Value.Clear ();
			}

			_textGroups.Clear ();
		}
	    
		/// <summary>
		/// Yields names like "__Auto-0" and "__Auto-1"; each call gives a name no other node has
		/// been given.
		/// </summary>
		string GetAutoGroup ()
		{
			return "__Auto-" + (_autoCount++).ToString (CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Returns true only for a non-null node that is not flagged isPlainObject, whose spec
		/// exists and is not gone, and whose view has a model; any exception also yields false.
		/// spec may already be set when false is returned.
		/// </summary>
		static bool GetChildInfo (ArgMap node, out MeasureSpec spec, out KfModel model)
		{
			spec = null;
			model = null;

			try {
				if (node == null) {
					return false;
				}

                if (node.GetBool("isPlainObject")) {
					return false;
				}

				spec = node.Get ("meas", null) as MeasureSpec;
				
				if (spec == null) {
					return false;
				}
				
				if (spec.IsGone) {
					return false;
				}
				
				IKfComponent view = node.Get ("view") as IKfComponent;

				if (view == null) {
					return false;
				}			

				model = view.Model;

				if (model == null) {
					return false;
				}
					
				return true;
			}
			catch {
				return false;
			}
		}

		/// <summary>
		/// Sets each visible child's ViewFrame relative to its parent from the sizes in the specs,
		/// recursing after each child is placed. A list model puts every child at the origin with
		/// its spec size, absolute panels place each child by its own gravity, and linear panels
		/// place children in sequence; under any other component name no children are placed.
		/// </summary>
		private static void Layout (ArgMap node)
		{
			MeasureSpec spec = (MeasureSpec) node.Get ("meas");

			if (spec == null || spec.IsGone) {
				return;
			}

			IList<ArgMap> children = GetChildren (node);
			
			// Gravity tokens are separated by '|' or a backslash; the parent's gravity defaults to
			// "center" and is also each child's default layout_gravity.
			string gravity = node.GetArgMap ("attrs").GetString ("gravity", "center");
			string name = node.GetString ("name", string.Empty);

			bool isAbsolute = _absPanelComponents.Contains (name);
			bool isHorizontal = !GuiResources.IsComponentVerticalOrientation (name);
			bool isLinear = _panelComponents.Contains (name);

			if (spec.Model is KfListModel) {				
				foreach (ArgMap child in children) {

					MeasureSpec childSpec;
					KfModel childModel;

					if (GetChildInfo (child, out childSpec, out childModel)) {
						Rectangle rect = new Rectangle (0, 0, (int) childSpec.Width, (int) childSpec.Height);
						childModel.ViewFrame = rect;
						Layout (child);
					}
				}
			} else if (isAbsolute) {
				foreach (ArgMap child in children) {
					MeasureSpec childSpec;
					KfModel childModel;

					if (GetChildInfo (child, out childSpec, out childModel)) {
						float x = 0, y = 0;

						// Tokens apply in order, so a later token overrides an earlier one on the
						// same axis; unknown tokens are ignored and an axis no token sets stays at
						// 0. Centering uses the full spec size, not the padded area: a 100-wide
						// child without margins in a 300-wide parent gets x = 100.
						foreach (string cBase in child.GetArgMap ("attrs").GetString ("layout_gravity", gravity).Split (new []  { '\\', '|' })) {
							if ("center".Equals (cBase)) {
								y = (spec.Height - (childSpec.Height + childSpec.Margin.Top + childSpec.Margin.Bottom)) / 2 + childSpec.Margin.Top; 
								x = (spec.Width - (childSpec.Width + childSpec.Margin.Left + childSpec.Margin.Right)) / 2 + childSpec.Margin.Left; 
							} else if ("left".Equals (cBase)) {
								x = spec.Padding.Left + spec.Border + childSpec.Margin.Left;
							} else if ("right".Equals (cBase)) {
								x = spec.Width - childSpec.Width - spec.Padding.Right - spec.Border - childSpec.Margin.Right;
							} else if ("top".Equals (cBase)) {
								y = spec.Padding.Top + spec.Border + childSpec.Margin.Top;
							} else if ("bottom".Equals (cBase)) {
								y = spec.Height - childSpec.Height - spec.Padding.Bottom - spec.Border - childSpec.Margin.Bottom;
							} else if ("center_vertical".Equals (cBase)) {
								y = (spec.Height - (childSpec.Height + childSpec.Margin.Top + childSpec.Margin.Bottom)) / 2 + childSpec.Margin.Top; 
							} else if ("center_horizontal".Equals (cBase)) {
								x = (spec.Width - (childSpec.Width + childSpec.Margin.Left + childSpec.Margin.Right)) / 2 + childSpec.Margin.Left; 
							}					
						}

						Rectangle rect = new Rectangle ((int) x, (int) y, (int) childSpec.Width, (int) childSpec.Height);

						childModel.ViewFrame = rect;

						Layout (child);
					}
				}
			} else if (isLinear) {
				// Inner area inside padding and border, and the children's total extent including
				// margins, used only to find leftover space for the parent's gravity.
				float contentWidth = spec.Width - spec.Padding.Left - spec.Padding.Right - spec.Border * 2;
				float contentHeight = spec.Height - spec.Padding.Top - spec.Padding.Bottom - spec.Border * 2;
				float totalChildWidth = 0;
				float totalChildHeight = 0;

				foreach (ArgMap child in children) {
					MeasureSpec childSpec;
					KfModel childModel;

					if (GetChildInfo (child, out childSpec, out childModel)) {
						totalChildWidth += childSpec.Width + childSpec.Margin.Left + childSpec.Margin.Right;
						totalChildHeight += childSpec.Height + childSpec.Margin.Top + childSpec.Margin.Bottom;
					}
				}

				// Leftover counts only along the main axis. For example, a horizontal panel with
				// content width 300 and children totalling 200 has gravityWidth 100, so "center"
				// starts the run 50 in from the padding and "right" starts it 100 in; "left" and
				// "top" keep the padded start.
				float gravityWidth = isHorizontal && totalChildWidth < contentWidth ? contentWidth - totalChildWidth : 0;
				float gravityHeight = !isHorizontal && totalChildHeight < contentHeight ? contentHeight - totalChildHeight : 0;

				float x = spec.Padding.Left + spec.Border;
				float y = spec.Padding.Top + spec.Border;

				foreach (string cBase in gravity.Split(new []  { '\\', '|' })) {
					if ("center".Equals (cBase)) {
						x = x + gravityWidth / 2;
						y = y + gravityHeight / 2;
					} else if ("right".Equals (cBase)) {
						x = x + gravityWidth;
					} else if ("bottom".Equals (cBase)) {
						y = y + gravityHeight;
					} else if ("center_vertical".Equals (cBase)) {
						y = y + gravityHeight / 2;
					} else if ("center_horizontal".Equals (cBase)) {
						x = x + gravityWidth / 2;
					}
				}
			
				foreach (ArgMap child in children) {
					MeasureSpec childSpec;
					KfModel childModel;

					if (GetChildInfo (child, out childSpec, out childModel)) {

						if (isHorizontal) {
							x += childSpec.Margin.Left;
						} else {
							y += childSpec.Margin.Top;
						}

						// A child's layout_gravity moves it only on the cross axis; x and y carry
						// over between iterations, so a child whose tokens set nothing on that
						// axis keeps the previous child's cross position.
						foreach (string cBase in child.GetArgMap("attrs").GetString("layout_gravity", gravity).Split(new [] { '\\', '|' })) {
							if ("center".Equals(cBase)) {
								if (isHorizontal) {					
									y = (spec.Height - (childSpec.Height + childSpec.Margin.Top + childSpec.Margin.Bottom)) / 2 + childSpec.Margin.Top; 
								} else {
									x = (spec.Width - (childSpec.Width + childSpec.Margin.Left + childSpec.Margin.Right)) / 2 + childSpec.Margin.Left; 
								}

							} else if ("left".Equals(cBase) && !isHorizontal) {
								x = spec.Padding.Left + spec.Border + childSpec.Margin.Left;
							} else if ("right".Equals(cBase) && !isHorizontal) {
								x = spec.Width - childSpec.Width - spec.Padding.Right - spec.Border - childSpec.Margin.Right;
							} else if ("top".Equals(cBase) && isHorizontal) {
								y = spec.Padding.Top + spec.Border + childSpec.Margin.Top;
							} else if ("bottom".Equals(cBase) && isHorizontal) {
								y = spec.Height - childSpec.Height - spec.Padding.Bottom - spec.Border - childSpec.Margin.Bottom;
							} else if ("center_vertical".Equals(cBase) && isHorizontal) {
								y = (spec.Height - (childSpec.Height + childSpec.Margin.Top + childSpec.Margin.Bottom)) / 2 + childSpec.Margin.Top; 
							} else if ("center_horizontal".Equals(cBase) && !isHorizontal) {
								x = (spec.Width - (childSpec.Width + childSpec.Margin.Left + childSpec.Margin.Right)) / 2 + childSpec.Margin.Left; 
							}
						}

						// Rounding both edges rather than the size keeps adjacent children free of
						// gaps: x 10.6 and width 20.6 give l 10, r 31 and width 21. The spec takes
						// the rounded size so the advance below matches the frame.
						int l = (int) x;
						int r = (int) (x + childSpec.Width);
						int t = (int) y;
						int b = (int) (y + childSpec.Height);
						Rectangle rect = new Rectangle (l, t, r - l, b - t);
						childSpec.Width = rect.Width;
						childSpec.Height = rect.Height;

						childModel.ViewFrame = rect;

						Layout (child);

						if (isHorizontal) {
							x += (childSpec.Width + childSpec.Margin.Right);
						} else {
							y += (childSpec.Height + childSpec.Margin.Bottom);
						}
					}
				}
			}		
		}

		/// <summary>
		/// Top-down pass that gives children with a -1 width or height their share of the parent's
		/// space and measures childless leaves sized -2. It returns true when such a measurement
		/// happened below and this node is itself a measured leaf or has -2 in either dimension,
		/// telling the caller to re-aggregate.
		/// </summary>
		private static bool AssignSizes (ArgMap node, float parentWidth, float parentHeight, bool final = false)
		{
			KfModel model;
			MeasureSpec spec;

			if (!GetChildInfo (node, out spec, out model)) {
				return false;
			}

			KfListModel isLm = model as KfListModel;

			IList<ArgMap> children = GetChildren (node);

			string name = node.GetString ("name", string.Empty);

			bool isAbsolute = _absPanelComponents.Contains (name);
			bool isHorizontal = !GuiResources.IsComponentVerticalOrientation (name);

			float w = spec.SpecifiedWidth;
			float h = spec.SpecifiedHeight;

			// Padding is truncated to int and the border counts twice. compWidth is the node's own
			// inner width when it specifies one, else the parent's available width; both are then
			// capped at the available space.
			float availWidth = parentWidth - ((int) spec.Padding.Left + (int) spec.Padding.Right + spec.Border * 2);
			float availHeight = parentHeight - ((int) spec.Padding.Top + (int) spec.Padding.Bottom + spec.Border * 2);

			float compWidth = w > 0 ? w - ((int) spec.Padding.Left + (int) spec.Padding.Right + spec.Border * 2) : availWidth;
			float compHeight = h > 0 ? h - ((int) spec.Padding.Top + (int) spec.Padding.Bottom + spec.Border * 2) : parentHeight;

			if (compWidth > availWidth) {
				compWidth = availWidth;
			}

			if (compHeight > availHeight) {
				compHeight = availHeight;
			}

			bool assignedSizes = false;

			if (children.Count == 0 && !final) {
				// does not have children -> can be measured
				IKfMeasureable me = spec.Model as IKfMeasureable; 

				// Only axes marked -2 are measured: they pass 0 to Measure while the other axis
				// passes the inner space. The result plus padding and border becomes both Width
				// and TotalSpecifiedWidth, which Measure on the parent then reads.
				if (me != null && me.IsMeasurable && ((w == -2) || (h == -2))) {
					float measW = (w == -2) ? 0 : compWidth; 
					float measH = (h == -2) ? 0 : compHeight; 

					SizeF sz = me.Measure (measW, measH);
					
					if (w == -2) {
						spec.TotalSpecifiedWidth = spec.Width = sz.Width + 2 * spec.Border + (float) spec.Padding.Left + (float) spec.Padding.Right;
					}

					if (h == -2) {
						spec.TotalSpecifiedHeight = spec.Height = sz.Height + 2 * spec.Border + (float) spec.Padding.Top + (float) spec.Padding.Bottom;
					}
					return true;
				}
			} else {
				// Space left along the main axis after fixed and measured children, shared among
				// weighted children.
				float gravitySize;

				if (isHorizontal) {
					gravitySize = compWidth - spec.WidthSum;
				} else {
					gravitySize = compHeight - spec.HeightSum;
				}

				KfScrollPanelModel sp = model as KfScrollPanelModel;

				// A scroll panel with one child sizes that child's content height from weights.
				// Each weight unit is compHeight / WeightVisible, clamped by MaxWeightOneHeight or
				// MinWeightOneHeight when those are positive. For example, compHeight 600 and
				// WeightVisible 3 give 200, capped to 150 by a maximum of 150; with HeightSum 40
				// and WeightSum 4 the content height is 40 + 150 × 4 = 640.
				if (sp != null && children.Count == 1) { // scrollpanel hack
					ArgMap child = children [0];
					MeasureSpec directSpec = (MeasureSpec) child.Get ("meas");
					MeasureSpec childSpec = directSpec;
					IList<ArgMap> grandChildren = GetChildren (child);

					// When the only grandchild is flagged isInjected and its orientation is
					// anything but horizontal (the default), the grandchild's spec supplies the
					// sums and receives the size along with the direct child.
					if (grandChildren.Count == 1 && grandChildren [0].GetBool ("isInjected")) {
						ArgMap injectedAttrs = grandChildren[0].GetArgMap ("attrs");

						if (!"horizontal".Equals (injectedAttrs.GetString ("orientation", "horizontal"))) {
							childSpec = (MeasureSpec) grandChildren [0].Get ("meas");
						}
					}

					float scrollwt = (float) compHeight / (float) sp.WeightVisible;
					
					if ((int) sp.MaxWeightOneHeight > 0 && scrollwt > (float) sp.MaxWeightOneHeight) {
						scrollwt = (float) sp.MaxWeightOneHeight;
					} else if ((int) sp.MinWeightOneHeight > 0 && scrollwt < (float) sp.MinWeightOneHeight) {
						scrollwt = (float) sp.MinWeightOneHeight;
					}

					int height = (int) (childSpec.HeightSum + (scrollwt * childSpec.WeightSum));
					
					sp.ContentSize = new SizeF (compWidth, height);
					directSpec.Width = childSpec.Width = compWidth - childSpec.Margin.Left - childSpec.Margin.Right;
					directSpec.Height = childSpec.Height = height - childSpec.Margin.Top - childSpec.Margin.Bottom;

					AssignSizes (child, compWidth, height, final);
				} else {
					foreach (ArgMap child in children) {
                        MeasureSpec childSpec;
                        KfModel childModel;

                        if (GetChildInfo(child, out childSpec, out childModel))
                        {
                            if (childSpec.SpecifiedWidth == -1)
                            {
                                // Along a linear panel's main axis, a -1 child gets weight ×
                                // gravitySize / WeightSum, or all of gravitySize when the weights
                                // sum to 0; otherwise it spans compWidth. E.g. compWidth 400,
                                // WidthSum 110 and a sole weight-1 child give 290, less its
                                // margins.
                                childSpec.Width = isHorizontal && !isAbsolute ? (spec.WeightSum > 0 ? childSpec.Weight * gravitySize / spec.WeightSum : gravitySize) : compWidth;
                                childSpec.Width -= (int)childSpec.Margin.Left + (int)childSpec.Margin.Right;
                            }

                            // Children of a list model always get the row height less margins,
                            // whatever they specify.
                            if (isLm != null)
                            {
                                childSpec.Height = isLm.RowHeight - (int)childSpec.Margin.Top - (int)childSpec.Margin.Bottom;
                            }
                            else if (childSpec.SpecifiedHeight == -1)
                            {
                                childSpec.Height = !isHorizontal && !isAbsolute ? (spec.WeightSum > 0 ? childSpec.Weight * gravitySize / spec.WeightSum : gravitySize) : compHeight;
                                childSpec.Height -= (int)childSpec.Margin.Top + (int)childSpec.Margin.Bottom;
                            }

                            // Sizes are capped at the inner space, so a child larger than its
                            // parent is cut down to it.
                            if (childSpec.Width > compWidth)
                            {
                                childSpec.Width = compWidth;
                            }

                            if (childSpec.Height > compHeight)
                            {
                                childSpec.Height = compHeight;
                            }

                            assignedSizes |= AssignSizes(child, childSpec.Width, childSpec.Height, final);
                        }
                    }
				}

				// A content-sized node is re-aggregated from its children and reports true upward
				// so its own parent adapts. A node whose size was already given keeps that size,
				// refreshes its sums and weights from the changed children, and reruns with final
				// set, which redistributes space without measuring leaves again. It then reports
				// false because its own size did not change.
				if (assignedSizes && !final) {
					if (w == -2 || h == -2) {
						Measure (node, false);
					} else {
						float origW = spec.Width;
						float origH = spec.Height;
						Measure (node, false);

						// Measure overwrites Width and Height from the spec (0 for -1), so the
						// assigned size is restored before the final pass.
						spec.Width = origW;
						spec.Height = origH;
						AssignSizes (node, parentWidth, parentHeight, final: true);
						assignedSizes = false;
					}
				}
			}

			return assignedSizes;
		}

		/// <summary>
		/// Bottom-up pass storing a MeasureSpec per node. With recurse, each node gets a fresh spec
		/// from its model; without it, the existing spec is kept and only its size and sums are
		/// recomputed from the children's current sizes. Returns null and stores no new spec when
		/// the node has no model.
		/// </summary>
		private static MeasureSpec Measure (ArgMap node, bool recurse = true)
		{
			object o = node.Get ("view");

			KfModel model = null;

			IKfComponent v = o as IKfComponent;

			if (v != null) {
				model = v.Model;
			}

			if (model == null) {
				return null;
			}

			MeasureSpec measSpec = node.Get ("meas", null) as MeasureSpec;

			if (recurse || measSpec == null) {
				measSpec = new MeasureSpec (model);
				node.Put ("meas", measSpec);
			}

			if (measSpec.IsGone) {
				return measSpec;
			}

			IList<ArgMap> children = GetChildren (node);
			MeasureSpec childSpec;
			KfModel childModel;

			string name = node.GetString ("name", string.Empty);
			bool isAbsolute = _absPanelComponents.Contains (name);
			bool isHorizontal = !GuiResources.IsComponentVerticalOrientation (name);

			float w = measSpec.SpecifiedWidth;
			float h = measSpec.SpecifiedHeight;

			float sumT = 0;

			float maxW = 0;
			float maxH = 0;
			float paddW = 0;
			float paddH = 0;

			foreach (ArgMap child in children) {
				if (recurse) {
					childSpec = Measure (child);
				}
				
				if (GetChildInfo (child, out childSpec, out childModel)) {
					// A child with a fixed or -2 size along the main axis is not weighted: its
					// Weight is set to 0 so only the others count toward WeightSum.
					float origWt = childSpec.Weight;

					if ((isHorizontal && (childSpec.SpecifiedWidth > 0 || childSpec.SpecifiedWidth == -2)) ||
					    (!isHorizontal && (childSpec.SpecifiedHeight > 0 || childSpec.SpecifiedHeight == -2))) {
						childSpec.Weight = 0;
					} else {
						sumT += origWt;
					}

					// A child's extent is its current Width, or, when that is 0, its
					// TotalSpecifiedWidth plus padding and border; margins are added on top.
					float childW = childSpec.Width > 0 ? childSpec.Width : childSpec.TotalSpecifiedWidth + (float) childSpec.Padding.Left + (float) childSpec.Padding.Right + childSpec.Border * 2;
					float childH = childSpec.Height > 0 ? childSpec.Height : childSpec.TotalSpecifiedHeight + (float) childSpec.Padding.Top + (float) childSpec.Padding.Bottom + childSpec.Border * 2;

					float unspW = childW + (float) childSpec.Margin.Left + (float) childSpec.Margin.Right;
					float unspH = childH + (float) childSpec.Margin.Top + (float) childSpec.Margin.Bottom;

					// Only fixed or -2 children count here and -1 children add 0, so WidthSum is
					// the space already claimed before weights are shared.
					float maxChildW = childSpec.SpecifiedWidth > 0 ? childSpec.SpecifiedWidth + (float) childSpec.Margin.Left + (float) childSpec.Margin.Right :
						childSpec.SpecifiedWidth == -2 ? unspW : 0; // + margin
					float maxChildH = childSpec.SpecifiedHeight > 0 ? childSpec.SpecifiedHeight + (float) childSpec.Margin.Top + (float) childSpec.Margin.Bottom :
						childSpec.SpecifiedHeight == -2 ? unspH : 0; // + margin

					// Absolute panels take the largest child on each axis; horizontal panels add
					// widths and take the largest height; vertical panels do the reverse.
					if (isAbsolute) {
						if (maxChildW > maxW) {
							maxW = maxChildW;
						}
						if (maxChildH > maxH) {
							maxH = maxChildH;
						}

						if (unspW > paddW) {
							paddW = unspW;
						}
						if (unspH > paddH) {
							paddH = unspH;
						}
					} else if (isHorizontal) {
						maxW += maxChildW;
						maxH = Math.Max (maxH, maxChildH);

						paddW += unspW;
						paddH = Math.Max (paddH, unspH);
					} else {
						maxW = Math.Max (maxW, maxChildW);
						maxH += maxChildH;

						paddW = Math.Max (paddW, unspW);
						paddH += unspH;
					}
				}
			}
			

			// -1 leaves the size to the parent (0 until AssignSizes sets it), 0 or more is used as
			// given, and any other value such as -2 takes the children's extent plus padding and
			// border. E.g. a -2 horizontal panel with children of 110 and 50 including margins,
			// padding 4 on each side and border 1 gets 160 + 2 + 8 = 170.
			if (w == -1) {
				measSpec.Width = 0;
			} else if (w >= 0) {
				measSpec.Width = w;
			} else {
				measSpec.Width = paddW + 2 * measSpec.Border + (float) measSpec.Padding.Left + (float) measSpec.Padding.Right;
			}

			if (h == -1) {
				measSpec.Height = 0;
			} else if (h >= 0) {
				measSpec.Height = h;
			} else {
				measSpec.Height = paddH + 2 * measSpec.Border + (float) measSpec.Padding.Top + (float) measSpec.Padding.Bottom;
			}

			measSpec.WidthSum = maxW;
			measSpec.HeightSum = maxH;
			measSpec.WeightSum = sumT;
			// When taken from children, TotalSpecifiedWidth excludes padding and border; a parent
			// falls back to it when this node's Width is 0.
			measSpec.TotalSpecifiedWidth = (w >= 0) ? w : paddW;
			measSpec.TotalSpecifiedHeight = (h >= 0) ? h : paddH;

			return measSpec;
		}
	}

	/// <summary>
	/// Parses a constraint such as "panelWidth&gt;=600" into a lower-case Constraint, a
	/// Measurement, an Op and a Dimension, with Layout carried along unchanged. A null constraint,
	/// or one the pattern does not find, leaves Op as None and Measurement and Dimension unset.
	/// </summary>
	internal class LayoutSpec
	{
		public LayoutSpec(string constraint, string layout)
		{
			Layout = layout;
			Op = SpecOp.None;

			if (constraint == null) {
				return;
			}

			Constraint = constraint.ToLowerInvariant ();

			// The value part accepts only letters and digits, so "1.5" stops at "1"; the match may
			// start anywhere in the string.
			Match m = Regex.Match (Constraint, "(panelwidth|panelheight|panelratio|width|height|ratio)([<>=]+)([a-zA-Z0-9]+)");

			if (!m.Success) {
				return;
			}

			string measure = m.Groups [1].Value;
			string op = m.Groups [2].Value;
			string dim = m.Groups [3].Value;

			Measurement = EnumHelper.ToEnum<SpecMeasurement> (measure, Measurement);

			// Only the operator's trailing characters are checked: "<=" and ">=" are tried before
			// their single-character forms, a lone "=" matches nothing and leaves None, and "=<"
			// counts as less-than.
			if (op.EndsWith ("<=", StringComparison.Ordinal)) {
				Op = SpecOp.LessThanEqual;
			} else if (op.EndsWith ("<", StringComparison.Ordinal)) {
				Op = SpecOp.LessThan;
			} else if (op.EndsWith (">=", StringComparison.Ordinal)) {
				Op = SpecOp.GreaterThanEqual;
			} else if (op.EndsWith (">", StringComparison.Ordinal)) {
				Op = SpecOp.GreaterThan;
			} else if (op.EndsWith ("==", StringComparison.Ordinal)) {
				Op = SpecOp.Equal;
			}

			Dimension = new KfDimension(dim, 0);
		}

		public string Constraint { get; private set; }

		public string Layout{get;private set;}

		public SpecOp Op { get; private set; }

		public KfDimension Dimension { get; private set; }

		public SpecMeasurement Measurement { get; private set; }
	}
}
