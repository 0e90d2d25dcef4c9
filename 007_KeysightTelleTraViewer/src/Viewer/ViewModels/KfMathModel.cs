/*
 * Evaluates a list of math expressions against a settings map built from incoming attributes, and
 * publishes each result through the data-binding handler. OnSetAttributes merges new attributes
 * into _settings and rebuilds the evaluator list when an "eq" attribute arrives. It then calls
 * Recompute unless "_setViaConfig" is present. Recompute writes each result back into _settings
 * and records its name in _pubNames, so later expressions can read earlier results. OnDataBinding
 * uses _pubNames to republish a stored value when a local binding appears.
 */
using System;
using System.Collections.Generic;
using Keysight.CommunicationsFabric.Protocol;
using Keysight.TelleTra.AppLibrary;

namespace Keysight.TelleTra.Viewer.ViewModels {
    internal class KfMathModel : KfModel, IOnDataBindingListener {
        /// <summary>
        /// Names of results Recompute has already stored; a name missing here counts as changed on
        /// its first computation, and OnDataBinding only republishes names found here.
        /// </summary>
        private readonly ISet<string> _pubNames = new HashSet<string>();
        /// <summary>
        /// Accumulated attributes plus computed results; the same instance is handed to every
        /// evaluator as its variable source.
        /// </summary>
        private readonly ArgMap _settings = new ArgMap();
        private ArgMapMathEvaluator[] _exprList;
        private static readonly Logger _log = LogManager.GetLogger("KfMathModel");
        private bool _alwaysPublish;
        private int _publishDelay = 10;

        static KfMathModel() {
            BindAttribute<KfMathModel>("publishDelay", (m, val) => {
                m._publishDelay = CFConvert.ToInt(val);
            });
            BindAttribute<KfMathModel>("alwaysPublish", (m, val) => {
                m._alwaysPublish = CFConvert.ToBool(val);
            });
        }

        protected override void OnSetAttributes(ArgMap attributes) {
            base.OnSetAttributes(attributes);
            var needsRecompute = false;
            // A key other than sourceId or pubLocal whose value is new or different forces a
            // recompute; e.g. stored x=2 and incoming x=3 sets the flag, and a key not yet stored
            // stops the scan at once.
            foreach (var k in attributes.Keys) {
                if ("sourceId".Equals(k) || "pubLocal".Equals(k)) {
                    continue;
                }
                var oldValue = _settings.GetValue(k, null);
                if (oldValue == null) {
                    needsRecompute = true;
                    break;
                }
                var attr = attributes.GetValue(k, null);
                needsRecompute |= !oldValue.Equals(attr);
            }
            // When nothing changed, the attributes are not merged either.
            if (!needsRecompute) {
                return;
            }
            _settings.Add(attributes);
            if (attributes.ContainsKey("eq")) {
                var eq = attributes.GetString("eq");
                string[] equations;
                // Semicolons separate equations when the text holds '(' or ';', so commas inside
                // calls survive; e.g. "y=max(a,b)" stays one equation, while "a=b,c=d" splits into
                // two.
                if (eq.Contains("(") || eq.Contains(";")) {
                    equations = eq.Split(new[] {';'});
                }
                else {
                    equations = eq.Split(new[] {','});
                }
                _exprList = new ArgMapMathEvaluator[equations.Length];
                var i = 0;
                foreach (var expr in equations) {
                    // Every evaluator shares _settings, so results written there are visible to
                    // the others.
                    var evaluator = new ArgMapMathEvaluator(_settings) {Expression = expr};
                    _exprList[i++] = evaluator;
                }
            }
            // Attributes tagged "_setViaConfig" are stored without evaluating.
            if (!attributes.ContainsKey("_setViaConfig")) {
                Recompute();
            }
        }

        protected internal virtual void Recompute() {
            // Expressions run in list order, so a result stored in _settings here is already
            // visible to the expressions that follow in the same pass.
            foreach (var evaluator in _exprList) {
                var resultName = evaluator.ResultName;
                if (resultName == null) {
                    continue;
                }
                object result;
                bool changed;
                if (evaluator.IsSimpleAssignment) {
                    // A simple assignment copies the value stored under the name given by
                    // Expression.
                    result = _settings.GetValue(evaluator.Expression, null);
                    changed = _settings.GetValue(evaluator.ResultName, null) != result;
                }
                else {
                    // d holds the previously stored numeric value for comparison; a result named
                    // "true" compares against 1.
                    double d = 0;
                    if ("true" == resultName) {
                        d = 1;
                    }
                    else {
                        d = _settings.GetFloat64(resultName);
                    }
                    var @bool = _settings.GetBool(resultName, false);
                    _settings.GetString(resultName, null);
                    result = evaluator.Evaluate();

                    changed = d != (double)result;
                    // Boolean results map nonzero to true and compare against the old bool; e.g.
                    // 2.0 with a stored false gives true and changed.
                    if (evaluator.ResultIsBool) {
                        var b = (double)result != 0;
                        result = b;
                        changed = b != @bool;
                    }
                    changed |= !_pubNames.Contains(resultName);
                }
                OS.Instance.TimeLog.Stamp("Math {0} = '{1}' for {2}", evaluator.ResultName, result, evaluator.Expression);
                _settings[resultName] = result;
                _pubNames.Add(resultName);
                // Publishes only bound names, and only when the value changed or alwaysPublish is
                // set.
                if (DatumHandler.IsValueBound(resultName) && (_alwaysPublish | changed)) {
                    DatumHandler.SetValue(resultName, result, _publishDelay);
                }
            }
        }

        /// <summary>
        /// When a local binding appears for an already computed name, push the stored value so the
        /// binding gets it without waiting for another recompute.
        /// </summary>
        public void OnDataBinding(string name, DatumHandler datumHandler) {
            if (!_settings.ContainsKey(name) || !_pubNames.Contains(name) ||
                !datumHandler.IsBindingLocal(name)) {
                return;
            }
            var value = _settings.Get(name);
            OS.Instance.TimeLog.Stamp("Math OnDataBinding {0} = '{1}'", name, value);
            DatumHandler.SetValue(name, value, _publishDelay);
        }
    }
}
