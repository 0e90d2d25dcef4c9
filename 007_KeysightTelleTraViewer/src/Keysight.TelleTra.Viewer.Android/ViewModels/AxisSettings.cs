/*
 * Describes one scaled axis by a reference value, the fraction of the axis where that reference
 * sits (refPos), a value per division and a division count, and caches the derived start, stop and
 * center. Every setter that changes a defining value reruns Recalc and raises the _changed flag.
 * Reference, PerDiv, Start, Center and setStartDiv also mark the axis initialized through
 * IsChanged, while NumDivs, RefPos and Unit do not. Set copies another axis under both locks, this
 * one first, and reports whether anything differed. Start and Center are set by solving for a new
 * refPos while perDiv stays the same.
 */
using System;
using System.Globalization;

namespace Keysight.TelleTra.Viewer.ViewModels {
    class AxisSettings {
        internal bool _changed;
        private double _perDiv = 1;
        private double _reference;
        private double _refPos;
        private int _numDivs;
        private string _unit = "";
        private double _start;
        private double _stop;
        private double _center;

        public bool IsInitialized {set; get; }

        /// <summary>
        /// Only the division count is set here. Start, stop and center stay 0 until a setter or Set
        /// runs Recalc, although these defaults would give 0 to 10.
        /// </summary>
        public AxisSettings() {
            _numDivs = 10;
        }

        public AxisSettings(double reference, double refPos, double perDiv, int numberOfDivisions, string unit) {
            _numDivs = numberOfDivisions;
            _reference = reference;
            _refPos = refPos;
            _perDiv = perDiv;
            _unit = unit;
            Recalc();
            // A newly built axis counts as changed but not yet initialized.
            setChanged(true, false);
        }

        public AxisSettings(AxisSettings axisSettings) {
            Set(axisSettings);
        }


        public bool Set(AxisSettings axisSettings) {
            lock (this) {
                return Set(axisSettings, false);
            }
        }

        /// <summary>
        /// Returns false when all five defining values match and, with copyAndClearChanged, the
        /// source was not flagged; in that case only IsInitialized is copied. Otherwise it copies
        /// the values, recalculates and returns true. With copyAndClearChanged, the source's flag
        /// is cleared even when nothing is copied.
        /// </summary>
        public bool Set(AxisSettings axisSettings, bool copyAndClearChanged) {
            lock (this) {
                lock (axisSettings) {
                    IsInitialized = axisSettings.IsInitialized;

                    bool wasChanged = (_refPos != axisSettings._refPos)
                                      || (_perDiv != axisSettings._perDiv)
                                      || (_reference != axisSettings._reference)
                                      || (_numDivs != axisSettings._numDivs)
                                      || !UnitsEqual(_unit, axisSettings._unit);

                    if (copyAndClearChanged) {
                        wasChanged = axisSettings._changed || wasChanged;
                        axisSettings._changed = false;
                    }

                    if (!wasChanged) {
                        return false;
                    }

                    if (!copyAndClearChanged) {
                        setChanged(/*_changed=*/true, axisSettings.IsInitialized);
                    } else {
                        setChanged(/*_changed=*/true, /*setInitialized=*/false);
                    }

                    _perDiv = axisSettings._perDiv;
                    _unit = axisSettings._unit;
                    _numDivs = axisSettings._numDivs;
                    _refPos = axisSettings._refPos;
                    _reference = axisSettings._reference;
                }
                Recalc();
                return _changed;
            }
        }

        private void Recalc() {
            // Example: reference 0, refPos 0.5, perDiv 2 and 10 divisions give total 20, start
            // -10, stop 10 and center 0.
            var total = _numDivs * _perDiv;
            _start = _reference - _refPos * total;
            _stop = _start + total;
            _center = _start + (total / 2);
        }

        /// <summary>
        /// Returns true only when both units are non-null and equal, so two null units count as
        /// different. The Unit setter turns null into an empty string, but the five-argument
        /// constructor stores null as given.
        /// </summary>
        internal bool UnitsEqual(string u1, string u2) {
            return (u1 != null && u1.Equals(u2))
                   || (u2 != null && u2.Equals(u1));
        }

        /// <summary>
        /// The axis is marked initialized only when changed and setInitialized are both true. The
        /// return value is the flag's previous value.
        /// </summary>
        private bool setChanged(bool changed, bool setInitialized) {
            if (changed & setInitialized) {
                IsInitialized = true;
            }
            var curVal = _changed;
            _changed = changed;
            return curVal;
        }

        public bool IsChanged {
            get { return _changed; }
            set {
                // Passing true for setInitialized means that assigning true also sets
                // IsInitialized. Assigning false only clears the flag.
                setChanged(value, true);
            }
        }


        public void setStartDiv(double newStart, double newPerDiv) {
            lock (this) {

                // Solves start = reference - refPos * numDivs * perDiv for refPos. For example,
                // reference 0, newStart -10, 10 divisions and perDiv 2 give 0.5. A zero division
                // count or perDiv gives an infinite or NaN refPos rather than an exception.
                double newRefPos = (_reference - newStart) / (_numDivs * newPerDiv);

                if (_perDiv != newPerDiv || _refPos != newRefPos) {
                    _perDiv = newPerDiv;
                    _refPos = (newRefPos);
                    Recalc();
                    IsChanged = true;
                }
            }
        }

        public void setCenterDiv(double newCenter, double newPerDiv) {
            // Places the start half the new span below the center, then reuses setStartDiv. For
            // example, center 5 with 10 divisions and perDiv 1 gives start 0.
            var newStart = newCenter - (((double)_numDivs) * newPerDiv / 2.0);
            setStartDiv(newStart, newPerDiv);
        }

        public override string ToString() {
            var unitStr = _unit == null ? "" : _unit;
            // For an axis from -10 to 10 V at 2 per division that is flagged as changed, this
            // gives {-10V - 10V,2/ T}.
            return "{" + _start.ToString(CultureInfo.InvariantCulture) + unitStr + " - " + _stop.ToString(CultureInfo.InvariantCulture) + unitStr + "," + _perDiv.ToString(CultureInfo.InvariantCulture) + "/ " + (_changed ? "T" : "F") + "}";
        }

        public override bool Equals(Object obj) {
            lock (this) {
                if (obj == null)
                    return false;
                if (!(obj is AxisSettings))
                    return false;
                var ax = (AxisSettings)obj;
                // Only the defining values are compared; the flags and the cached start, stop and
                // center are ignored. Only this instance is locked.
                return (_reference == ax._reference
                        && _refPos == ax._refPos
                        && _perDiv == ax._perDiv
                        && _numDivs == ax._numDivs
                        && UnitsEqual(_unit, ax._unit));
            }
        }

        public int NumDivs {
            get { return _numDivs; }
            set {
                lock (this) {
                    if (value != _numDivs) {
                        _numDivs = value;
                        Recalc();
                        setChanged(/*_changed=*/true, /*setInitialized=*/false);
                    }
                }
            }
        }

        public double Reference {
            get { return _reference; }
            set {
                lock (this) {
                    if (value != _reference) {
                        _reference = value;
                        Recalc();
                        IsChanged = true;
                    }
                }
            }
        }

        public double RefPos {
            get { return _refPos; }
            set {
                lock (this) {
                    if (value != _refPos) {
                        _refPos = value;
                        Recalc();
                        setChanged(/*_changed=*/true, /*setInitialized=*/false);
                    }
                }
            }
        }

        public double PerDiv {
            get { return _perDiv; }
            set {
                lock (this) {
                    if (value != _perDiv) {
                        _perDiv = value;
                        Recalc();
                        IsChanged = true;
                    }
                }
            }
        }

        public string Unit {
            get { return _unit; }
            set {
                lock (this) {
                    var unit = (value == null) ? "" : value;
                    if (!unit.Equals(_unit)) {
                        _unit = unit;
                        setChanged(/*_changed=*/true, /*setInitialized=*/false);
                    }
                }
            }
        }

        public double Start {
            get { return _start; }
            set {
                lock (this) {
                    if (value != _start) {
                        // recalc refPos from start
                        _refPos = (_reference - value) / (_numDivs * _perDiv);
                        Recalc();
                        IsChanged = true;
                    }
                }
            }
        }

        public double Stop {
            get { return _stop; }
        }

        public double Center {
            get { return _center; }
            set {
                lock (this) {
                    if (_center != value) {
                        // recalc refPos from center
                        _refPos = (_reference - value) / (_numDivs * _perDiv) + 0.5;
                        Recalc();
                        IsChanged = true;
                    }
                }
            }
        }

        public override int GetHashCode() {
            // Every instance hashes to 37, which stays consistent with Equals whatever the field
            // values are.
            return 37;
        }
    }
}
