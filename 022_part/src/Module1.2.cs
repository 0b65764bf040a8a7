internal static partial class Module1
{
  /// <summary>
  /// Has an empty body, so it reads nothing through _this and changes no state. Any pointer, null
  /// included, is accepted with no effect.
  /// </summary>
  internal static unsafe void MarkTTTimeGridDaoForwarder(Fenmelor__Model__Timetabling__Nci__ITTTimeGridDao_CliForwarder* _this)
  {
  }

  /// <summary>
  /// Takes the interface pointer rather than the forwarder pointer. Like its forwarder partner, it
  /// performs no work.
  /// </summary>
  internal static unsafe void MarkTTTimeRequestDao(Fenmelor.Model.Timetabling.Nci.ITTTimeRequestDao* _this)
  {
  }

  /// <summary>
  /// Empty partner of MarkTTTimeRequestDao. A caller sees no difference between invoking one or the
  /// other.
  /// </summary>
  internal static unsafe void MarkTTTimeRequestDaoForwarder(Fenmelor__Model__Timetabling__Nci__ITTTimeRequestDao_CliForwarder* _this)
  {
  }

  /// <summary>
  /// No-op marker: nothing is read from or written to the ITTWeekTimeRequest it is given.
  /// </summary>
  internal static unsafe void MarkTTWeekTimeRequest(Fenmelor.Model.Timetabling.Nci.ITTWeekTimeRequest* _this)
  {
  }

  /// <summary>
  /// No-op. Unlike the Release methods further down, it does not pass the pointer on to any helper.
  /// </summary>
  internal static unsafe void MarkTTWeekTimeRequestForwarder(Fenmelor__Model__Timetabling__Nci__ITTWeekTimeRequest_CliForwarder* _this)
  {
  }

  /// <summary>
  /// No-op for the unspecific-slot request interface.
  /// </summary>
  internal static unsafe void MarkTTUnspecificSlotTimeRequest(Fenmelor.Model.Timetabling.Nci.ITTUnspecificSlotTimeRequest* _this)
  {
  }

  /// <summary>
  /// No-op for the matching unspecific-slot forwarder type.
  /// </summary>
  internal static unsafe void MarkTTUnspecificSlotTimeRequestForwarder(Fenmelor__Model__Timetabling__Nci__ITTUnspecificSlotTimeRequest_CliForwarder* _this)
  {
  }

  /// <summary>
  /// No-op. The time-of-day request object is left untouched.
  /// </summary>
  internal static unsafe void MarkTTUnspecificTimeOfDayRequest(Fenmelor.Model.Timetabling.Nci.ITTUnspecificTimeOfDayRequest* _this)
  {
  }

  /// <summary>
  /// No-op counterpart for the time-of-day forwarder.
  /// </summary>
  internal static unsafe void MarkTTUnspecificTimeOfDayRequestForwarder(Fenmelor__Model__Timetabling__Nci__ITTUnspecificTimeOfDayRequest_CliForwarder* _this)
  {
  }

  /// <summary>
  /// Reinterprets the pointer as System.Nci.Object* and hands it to elzs. The cast neither moves
  /// the address nor checks the type, so _this must point at an object whose layout begins like
  /// System.Nci.Object.
  /// </summary>
  internal static unsafe void ReleaseExamCollision(Fenmelor.Model.Timetabling.Nci.ExamCollision* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// Same elzs hand-off as ReleaseExamCollision, here for the comparison-extensions object.
  /// </summary>
  internal static unsafe void ReleaseTTModelComparisonExtensions(Fenmelor.Model.Timetabling.Nci.TTModelComparisonExtensions* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// Same elzs pattern, for TTPeriodElements.
  /// </summary>
  internal static unsafe void ReleaseTTPeriodElements(Fenmelor.Model.Timetabling.Nci.TTPeriodElements* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// Same elzs pattern, for TTPeriodExtensions.
  /// </summary>
  internal static unsafe void ReleaseTTPeriodExtensions(Fenmelor.Model.Timetabling.Nci.TTPeriodExtensions* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// Same elzs pattern, for the scheduling-unit extensions.
  /// </summary>
  internal static unsafe void ReleaseTTSchedulingUnitExtensions(Fenmelor.Model.Timetabling.Nci.TTSchedulingUnitExtensions* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// Like the markers at the top, this performs no work even though it sits among Release methods.
  /// </summary>
  internal static unsafe void MarkTTSlotTimeRequest(Fenmelor.Model.Timetabling.Nci.ITTSlotTimeRequest* _this)
  {
  }

  /// <summary>
  /// No-op for the slot-time-request forwarder.
  /// </summary>
  internal static unsafe void MarkTTSlotTimeRequestForwarder(Fenmelor__Model__Timetabling__Nci__ITTSlotTimeRequest_CliForwarder* _this)
  {
  }

  /// <summary>
  /// elzs hand-off for the teacher-qualification extensions.
  /// </summary>
  internal static unsafe void ReleaseTTTeacherQualificationExtensions(Fenmelor.Model.Timetabling.Nci.TTTeacherQualificationExtensions* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// Two-stage teardown: elzw runs first on every call, then bit 0 of flags decides whether the
  /// block is also passed to delete with size 16. For example, flags = 1 or 3 run both steps, while
  /// flags = 0 or 2 run only elzw. SmallBlock08 is also the type that CountClasses reads.
  /// </summary>
  internal static unsafe void* DisposeNativeHandle57(NciSupport.SmallBlock08* _this, uint flags)
  {
    elzw((NciSupport.NciBaseObject*)_this);
    // Only the lowest bit is tested and higher bits are ignored, so flags = 0x10 behaves exactly
    // like 0 and flags = 0x11 like 1.
    if ((flags & 1u) != 0u)
    {
      // The size passed is the constant 16 here and in every two-stage teardown method below,
      // whichever SmallBlock type is involved.
      delete(_this, 16ul);
    }
    // The same address is returned from both branches. When bit 0 was set, that address names
    // storage already handed to delete, so a caller must not read through it afterwards.
    return _this;
  }

  /// <summary>
  /// Same two-stage logic as DisposeNativeHandle57, applied to SmallBlock10, the type that
  /// CountTeachers reads.
  /// </summary>
  internal static unsafe void* DisposeNativeHandle58(NciSupport.SmallBlock10* _this, uint flags)
  {
    elzw((NciSupport.NciBaseObject*)_this);
    if ((flags & 1u) != 0u)
    {
      delete(_this, 16ul);
    }
    return _this;
  }

  /// <summary>
  /// Same logic again, for SmallBlock09, the type that CountSchedulingUnits reads. The numbering
  /// 57, 58, 59 pairs with SmallBlock08, 10, 09, which is not in ascending order.
  /// </summary>
  internal static unsafe void* DisposeNativeHandle59(NciSupport.SmallBlock09* _this, uint flags)
  {
    elzw((NciSupport.NciBaseObject*)_this);
    if ((flags & 1u) != 0u)
    {
      delete(_this, 16ul);
    }
    return _this;
  }

  /// <summary>
  /// Casts to NciPointerBase* and passes the result to elzz. This family differs from the elzs
  /// family, which takes System.Nci.Object*, and from elzw, which takes NciBaseObject*. Pairing a
  /// type with the wrong helper would make that helper reinterpret the memory as an unrelated base.
  /// </summary>
  internal static unsafe void ReleaseNativeHandle64(NciSupport.NativeBlock82* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// Same elzz hand-off for NativeBlock84.
  /// </summary>
  internal static unsafe void ReleaseHolderCdd(NciSupport.NativeBlock84* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCde(NciSupport.NativeBlock85* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdf(NciSupport.NativeBlock86* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// elzz hand-off for NativeHolderCdg. The parameter types vary between NativeBlock and
  /// NativeHolder names, but all of them are cast to the same NciPointerBase*.
  /// </summary>
  internal static unsafe void ReleaseHolderCdg(NciSupport.NativeHolderCdg* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdh(NciSupport.NativeBlock87* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdi(NciSupport.NativeHolderCdi* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdj(NciSupport.NativeBlock88* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdk(NciSupport.NativeHolderCdk* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdl(NciSupport.NativeBlock89* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdm(NciSupport.NativeHolderCdm* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdn(NciSupport.NativeBlock90* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// Same elzz pattern for NativeHolderBci.
  /// </summary>
  internal static unsafe void ReleaseHolderBci(NciSupport.NativeHolderBci* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdo(NciSupport.NativeBlock91* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdp(NciSupport.NativeBlock92* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdq(NciSupport.NativeBlock93* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdr(NciSupport.NativeBlock94* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCds(NciSupport.NativeBlock95* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdt(NciSupport.NativeBlock96* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdu(NciSupport.NativeBlock97* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdv(NciSupport.NativeBlock98* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdw(NciSupport.NativeBlock99* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdx(NciSupport.NativeBlock1003* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCdy(NciSupport.NativeBlock1014* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderBsq(NciSupport.NativeHolderBsq* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// Same elzz pattern for NativeGarnetHinge.
  /// </summary>
  internal static unsafe void ReleaseHolderCdz(NciSupport.NativeGarnetHinge* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCea(NciSupport.NativeGarnetKnob* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCeb(NciSupport.NativeGarnetIngot* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCec(NciSupport.NativeGarnetJoist* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderBnz(NciSupport.NativeHolderBnz* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// Same elzz pattern for NativeJasperCradle.
  /// </summary>
  internal static unsafe void ReleaseHolderBss(NciSupport.NativeJasperCradle* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCed(NciSupport.NativeGarnetArc* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderBsr(NciSupport.NativeJasperDial* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderBcf(NciSupport.NativeBlock126* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderBca(NciSupport.NativeBlock72* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCee(NciSupport.NativeJasperGasket* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderBce(NciSupport.NativeBlock1022* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCef(NciSupport.NativeBlock0893* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCeg(NciSupport.NativeHolderCeg* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// Last elzz wrapper in this run, for NativeBlock83.
  /// </summary>
  internal static unsafe void ReleaseHolderCeh(NciSupport.NativeBlock83* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// Gets the managed object tied to the block through dnur and returns its length as an ITTClass
  /// array. A 5-element array gives 5 and an empty one gives 0. If dnur yields null or an object of
  /// another type, the as cast gives null and reading Length throws NullReferenceException.
  /// </summary>
  internal static unsafe int CountClasses(NciSupport.SmallBlock08* _this)
  {
    return (dnur((NciSupport.NciBaseObject*)_this) as Fenmelor.Model.Timetabling.ITTClass[]).Length;
  }

  /// <summary>
  /// Same lookup-and-length pattern, for SmallBlock10 and an ITTTeacher array. It has the same
  /// NullReferenceException outcome on a null or mistyped result.
  /// </summary>
  internal static unsafe int CountTeachers(NciSupport.SmallBlock10* _this)
  {
    return (dnur((NciSupport.NciBaseObject*)_this) as Fenmelor.Model.Timetabling.ITTTeacher[]).Length;
  }

  /// <summary>
  /// Same pattern, for SmallBlock09 and an ITTSchedulingUnit array.
  /// </summary>
  internal static unsafe int CountSchedulingUnits(NciSupport.SmallBlock09* _this)
  {
    return (dnur((NciSupport.NciBaseObject*)_this) as Fenmelor.Model.Timetabling.ITTSchedulingUnit[]).Length;
  }

  /// <summary>
  /// Placement form of new: it ignores the size argument and the PlacementScopeBi tag and returns
  /// _Where unchanged. Nothing is allocated here, so the caller owns the storage at _Where. The tag
  /// type only selects this overload over the PlacementScopeBv one.
  /// </summary>
  internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, PlacementScopeBi.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// Matching placement delete. Its body is empty, so storage given to PlacementNew is not released
  /// through this overload.
  /// </summary>
  internal static unsafe void delete(void* A_0, void* A_1, PlacementScopeBi.__clr_placement_new_t A_2)
  {
  }

  /// <summary>
  /// Forwards to dpuj and fixes the fourth argument to true. MarshalAs U1 makes hasNcsFinalizer
  /// cross an interop boundary as a single byte, where any nonzero byte reads as true.
  /// </summary>
  internal static unsafe void BindManagedObject2(NciSupport.NciBaseObject* pPtr, object managedObject, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hasNcsFinalizer)
  {
    dpuj(pPtr, managedObject, hasNcsFinalizer, true);
  }

  /// <summary>
  /// Looks up the native pointer registered for a managed object. It returns null when the object
  /// has no entry.
  /// </summary>
  internal static unsafe NciSupport.NciBaseObject* GetNativePointer4(object obj)
  {
    // Taking the singleton's lockObject serializes this lookup with any other code that locks the
    // same object.
    lock (NciInternal.NciMemoryManagerSingleton.Instance.lockObject)
    {
      NciInternal.NativePointerClass pointerClass;
      // The field is cast explicitly, so it throws InvalidCastException if it holds a different
      // type. ConditionalWeakTable matches keys by reference identity, so an equal but distinct
      // object finds nothing. A null obj makes TryGetValue throw ArgumentNullException.
      if (!((global::System.Runtime.CompilerServices.ConditionalWeakTable<object, NciInternal.NativePointerClass>)NciInternal.NciMemoryManagerSingleton.Instance.managed2NativeTable).TryGetValue(obj, out pointerClass))
      {
        // Null here means no mapping exists rather than an error, so callers must check for it
        // before use.
        return null;
      }
      // GetPointer supplies an IntPtr, whose ToPointer result is reinterpreted as NciBaseObject*
      // without any type check.
      return (NciSupport.NciBaseObject*)pointerClass.GetPointer().ToPointer();
    }
  }

  /// <summary>
  /// The WinForms wrappers from here on use the elzs family, the same as the timetabling objects
  /// above.
  /// </summary>
  internal static unsafe void ReleaseComboBoxChildAccessible(System.Windows.Forms.Nci.ComboBox.ChildAccessibleObject* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// elzs hand-off for DrawItemEventArgs.
  /// </summary>
  internal static unsafe void ReleaseDrawItemEventArgs(System.Windows.Forms.Nci.DrawItemEventArgs* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleaseKeyEventArgs(System.Windows.Forms.Nci.KeyEventArgs* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleaseKeyPressEventArgs(System.Windows.Forms.Nci.KeyPressEventArgs* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleaseMeasureItemEventArgs(System.Windows.Forms.Nci.MeasureItemEventArgs* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// elzs hand-off for the window Message wrapper.
  /// </summary>
  internal static unsafe void ReleaseWindowMessage(System.Windows.Forms.Nci.Message* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// elzs hand-off for the grid cell control base.
  /// </summary>
  internal static unsafe void ReleaseGridCellControlBase(Fenmelor.NciHelper.Nci.CUntisGridC1FlexCellControlBase* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// The four HelperProxy wrappers that follow differ only in their parameter type.
  /// </summary>
  internal static unsafe void ReleaseHelperCer(Fenmelor.NciHelper.Nci.HelperProxyCer* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleaseHelperCes(Fenmelor.NciHelper.Nci.HelperProxyCes* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleaseHelperCet(Fenmelor.NciHelper.Nci.HelperProxyCet* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleaseHelperCeu(Fenmelor.NciHelper.Nci.HelperProxyCeu* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// elzs hand-off for PrinterSettings.
  /// </summary>
  internal static unsafe void ReleasePrinterSettings(System.Drawing.Printing.Nci.PrinterSettings* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleaseMiscHelpers(Fenmelor.NciHelper.Nci.MiscHelpers* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// Exception types go through elzr, which takes System.Nci.Exception* rather than
  /// System.Nci.Object*.
  /// </summary>
  internal static unsafe void ReleaseArgumentException(System.Nci.ArgumentException* _this)
  {
    elzr((System.Nci.Exception*)_this);
  }

  /// <summary>
  /// Returns _this and ignores other entirely. ResolveCurrentCulture(a, b) yields a for any b, null
  /// included, and a null _this comes back as null.
  /// </summary>
  internal static unsafe System.Globalization.Nci.CultureInfo.Static_Property_CurrentCulture* ResolveCurrentCulture(System.Globalization.Nci.CultureInfo.Static_Property_CurrentCulture* _this, System.Globalization.Nci.CultureInfo.Static_Property_CurrentCulture* other)
  {
    return _this;
  }

  /// <summary>
  /// Behaves identically to ResolveCurrentCulture, so either can be called.
  /// </summary>
  internal static unsafe System.Globalization.Nci.CultureInfo.Static_Property_CurrentCulture* ResolveCurrentCultureAlt(System.Globalization.Nci.CultureInfo.Static_Property_CurrentCulture* _this, System.Globalization.Nci.CultureInfo.Static_Property_CurrentCulture* other)
  {
    return _this;
  }

  /// <summary>
  /// Same first-argument rule, for the invariant-culture property wrapper.
  /// </summary>
  internal static unsafe System.Globalization.Nci.CultureInfo.Static_Property_InvariantCulture* ResolveInvariantCulture(System.Globalization.Nci.CultureInfo.Static_Property_InvariantCulture* _this, System.Globalization.Nci.CultureInfo.Static_Property_InvariantCulture* other)
  {
    return _this;
  }

  /// <summary>
  /// Alt twin of ResolveInvariantCulture, with the same behavior.
  /// </summary>
  internal static unsafe System.Globalization.Nci.CultureInfo.Static_Property_InvariantCulture* ResolveInvariantCultureAlt(System.Globalization.Nci.CultureInfo.Static_Property_InvariantCulture* _this, System.Globalization.Nci.CultureInfo.Static_Property_InvariantCulture* other)
  {
    return _this;
  }

  /// <summary>
  /// elzz hand-off for NativeHolderCev.
  /// </summary>
  internal static unsafe void ReleaseHolderCev(NciSupport.NativeHolderCev* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// Same first-argument rule as the culture resolvers, for the font-family list property.
  /// </summary>
  internal static unsafe System.Drawing.Nci.FontFamily.Static_Property_Families* ResolveFontFamilies(System.Drawing.Nci.FontFamily.Static_Property_Families* _this, System.Drawing.Nci.FontFamily.Static_Property_Families* other)
  {
    return _this;
  }

  internal static unsafe System.Drawing.Nci.FontFamily.Static_Property_Families* ResolveFontFamiliesAlt(System.Drawing.Nci.FontFamily.Static_Property_Families* _this, System.Drawing.Nci.FontFamily.Static_Property_Families* other)
  {
    return _this;
  }

  /// <summary>
  /// Same rule for the generic monospace family. The sans-serif and serif pairs below match it.
  /// </summary>
  internal static unsafe System.Drawing.Nci.FontFamily.Static_Property_GenericMonospace* ResolveGenericMonospace(System.Drawing.Nci.FontFamily.Static_Property_GenericMonospace* _this, System.Drawing.Nci.FontFamily.Static_Property_GenericMonospace* other)
  {
    return _this;
  }

  internal static unsafe System.Drawing.Nci.FontFamily.Static_Property_GenericMonospace* ResolveGenericMonospaceAlt(System.Drawing.Nci.FontFamily.Static_Property_GenericMonospace* _this, System.Drawing.Nci.FontFamily.Static_Property_GenericMonospace* other)
  {
    return _this;
  }

  internal static unsafe System.Drawing.Nci.FontFamily.Static_Property_GenericSansSerif* ResolveGenericSansSerif(System.Drawing.Nci.FontFamily.Static_Property_GenericSansSerif* _this, System.Drawing.Nci.FontFamily.Static_Property_GenericSansSerif* other)
  {
    return _this;
  }

  internal static unsafe System.Drawing.Nci.FontFamily.Static_Property_GenericSansSerif* ResolveGenericSansSerifAlt(System.Drawing.Nci.FontFamily.Static_Property_GenericSansSerif* _this, System.Drawing.Nci.FontFamily.Static_Property_GenericSansSerif* other)
  {
    return _this;
  }

  internal static unsafe System.Drawing.Nci.FontFamily.Static_Property_GenericSerif* ResolveGenericSerif(System.Drawing.Nci.FontFamily.Static_Property_GenericSerif* _this, System.Drawing.Nci.FontFamily.Static_Property_GenericSerif* other)
  {
    return _this;
  }

  internal static unsafe System.Drawing.Nci.FontFamily.Static_Property_GenericSerif* ResolveGenericSerifAlt(System.Drawing.Nci.FontFamily.Static_Property_GenericSerif* _this, System.Drawing.Nci.FontFamily.Static_Property_GenericSerif* other)
  {
    return _this;
  }

  /// <summary>
  /// elzz hand-off for NativeLayoutBlock124.
  /// </summary>
  internal static unsafe void ReleaseHolderCew(NciSupport.NativeLayoutBlock124* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCex(NciSupport.NativeBlock0193* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// elzs hand-off for PaperSize.
  /// </summary>
  internal static unsafe void ReleasePaperSize(System.Drawing.Printing.Nci.PaperSize* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// Runs only elzw. DeleteHolderCey runs elzw and, when bit 0 of flags is set, also delete.
  /// Calling both on the same block would run elzw twice.
  /// </summary>
  internal static unsafe void ReleaseHolderCey(NciSupport.SmallBlock13* _this)
  {
    elzw((NciSupport.NciBaseObject*)_this);
  }

  /// <summary>
  /// elzs hand-off for CancelEventArgs. The printing event args below follow the same pattern.
  /// </summary>
  internal static unsafe void ReleaseCancelEventArgs(System.ComponentModel.Nci.CancelEventArgs* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleasePrintEventArgs(System.Drawing.Printing.Nci.PrintEventArgs* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleasePrintPageEventArgs(System.Drawing.Printing.Nci.PrintPageEventArgs* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// elzs hand-off for ValueTypeStaticMethods.
  /// </summary>
  internal static unsafe void ReleaseValueTypeStaticMethods(Fenmelor.NciHelper.Nci.ValueTypeStaticMethods* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// elzs hand-off for the media Color wrapper.
  /// </summary>
  internal static unsafe void ReleaseMediaColor(System.Windows.Media.Nci.Color* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// A long run of elzz wrappers begins here. Each one only recasts its own native type to
  /// NciPointerBase*.
  /// </summary>
  internal static unsafe void ReleaseHolderCez(NciSupport.NativeHolderCez* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfa(NciSupport.NativeHolderCfa* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfb(NciSupport.NativeSpire* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfc(NciSupport.NativeHolderCfc* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfd(NciSupport.NativeHolderCfd* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfe(NciSupport.NativeHolderCfe* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCff(NciSupport.NativeJasperBolt* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfg(NciSupport.NativeBlock75* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfh(NciSupport.NativeIrisArc* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfi(NciSupport.NativeBlock77* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfj(NciSupport.NativeEmberArc* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfk(NciSupport.NativeHarborKnob* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfl(NciSupport.NativeLayoutBlock125* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfm(NciSupport.NativeBlock0833* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// elzz hand-off for NativeBasalt.
  /// </summary>
  internal static unsafe void ReleaseHolderCfn(NciSupport.NativeBasalt* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfo(NciSupport.NativeBlock0512* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfp(NciSupport.NativeBlock0143* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfq(NciSupport.NativeBlock0312* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfs(NciSupport.NativeBlock0392* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// elzz hand-off for NativeIrisBolt. Note that the Cfr method follows Cfs here.
  /// </summary>
  internal static unsafe void ReleaseHolderCfr(NciSupport.NativeIrisBolt* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCft(NciSupport.NativeBlock084* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfu(NciSupport.NativeLayoutRecord130* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCfv(NciSupport.NativeLayoutRecord133* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// Last elzz wrapper in this run, for NativeShoal.
  /// </summary>
  internal static unsafe void ReleaseHolderCfw(NciSupport.NativeShoal* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// Second placement-new overload, chosen by the PlacementScopeBv tag. It behaves the same way: it
  /// returns _Where and allocates nothing.
  /// </summary>
  internal static unsafe void* PlacementNew(ulong __unnamed000, void* _Where, PlacementScopeBv.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// Empty placement delete paired with the PlacementScopeBv overload.
  /// </summary>
  internal static unsafe void delete(void* A_0, void* A_1, PlacementScopeBv.__clr_placement_new_t A_2)
  {
  }

  /// <summary>
  /// Same shape as BindManagedObject2, but it forwards to dqhq instead of dpuj. The last argument
  /// is again fixed to true.
  /// </summary>
  internal static unsafe void BindManagedObjectAlt(NciSupport.NciBaseObject* pPtr, object managedObject, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool hasNcsFinalizer)
  {
    dqhq(pPtr, managedObject, hasNcsFinalizer, true);
  }

  /// <summary>
  /// elzs hand-off for the remoting ObjRef.
  /// </summary>
  internal static unsafe void ReleaseObjRef(System.Runtime.Remoting.Nci.ObjRef* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleaseRectangleF(System.Drawing.Nci.RectangleF* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// std types use drgr with StdBaseChr* instead of any Nci helper.
  /// </summary>
  internal static unsafe void ReleaseStdCgf(std.BlockBroom* _this)
  {
    drgr((std.StdBaseChr*)_this);
  }

  /// <summary>
  /// Two-stage teardown partner of ReleaseHolderCey, with the same bit-0 test and 16-byte delete as
  /// DisposeNativeHandle57. SmallBlock13 is also the block that CountValueTypes reads.
  /// </summary>
  internal static unsafe void* DeleteHolderCey(NciSupport.SmallBlock13* _this, uint flags)
  {
    elzw((NciSupport.NciBaseObject*)_this);
    if ((flags & 1u) != 0u)
    {
      delete(_this, 16ul);
    }
    return _this;
  }

  internal static unsafe void ReleasePointF(System.Drawing.Nci.PointF* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// Runs elzw only, for SmallBlock14. The two-stage version follows.
  /// </summary>
  internal static unsafe void ReleaseHolderCgg(NciSupport.SmallBlock14* _this)
  {
    elzw((NciSupport.NciBaseObject*)_this);
  }

  /// <summary>
  /// Two-stage teardown for SmallBlock14. An odd flags value also deletes the block.
  /// </summary>
  internal static unsafe void* DeleteHolderCgg(NciSupport.SmallBlock14* _this, uint flags)
  {
    elzw((NciSupport.NciBaseObject*)_this);
    if ((flags & 1u) != 0u)
    {
      delete(_this, 16ul);
    }
    return _this;
  }

  internal static unsafe void ReleaseHolderCgh(NciSupport.NativeBlock0273* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseSizeF(System.Drawing.Nci.SizeF* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// elzr hand-off for FileNotFoundException, as with ArgumentException.
  /// </summary>
  internal static unsafe void ReleaseFileNotFoundException(System.IO.Nci.FileNotFoundException* _this)
  {
    elzr((System.Nci.Exception*)_this);
  }

  /// <summary>
  /// Runs elzw only, for SmallBlock11, the block that CountColorMaps reads.
  /// </summary>
  internal static unsafe void ReleaseHolderCgi(NciSupport.SmallBlock11* _this)
  {
    elzw((NciSupport.NciBaseObject*)_this);
  }

  /// <summary>
  /// Two-stage teardown for SmallBlock11. For flags = 1 it runs elzw and then delete; for flags = 0
  /// it runs elzw only.
  /// </summary>
  internal static unsafe void* DeleteHolderCgi(NciSupport.SmallBlock11* _this, uint flags)
  {
    elzw((NciSupport.NciBaseObject*)_this);
    if ((flags & 1u) != 0u)
    {
      delete(_this, 16ul);
    }
    return _this;
  }

  internal static unsafe void ReleaseHolderCgj(NciSupport.NativeBlock0133* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// elzr hand-off for InvalidPrinterException.
  /// </summary>
  internal static unsafe void ReleaseInvalidPrinterException(System.Drawing.Printing.Nci.InvalidPrinterException* _this)
  {
    elzr((System.Nci.Exception*)_this);
  }

  internal static unsafe void ReleasePageSettings(System.Drawing.Printing.Nci.PageSettings* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// Runs elzw only, for SmallBlock12.
  /// </summary>
  internal static unsafe void ReleaseHolderCgk(NciSupport.SmallBlock12* _this)
  {
    elzw((NciSupport.NciBaseObject*)_this);
  }

  /// <summary>
  /// Two-stage teardown for SmallBlock12, with the same flag rule as the others.
  /// </summary>
  internal static unsafe void* DeleteHolderCgk(NciSupport.SmallBlock12* _this, uint flags)
  {
    elzw((NciSupport.NciBaseObject*)_this);
    if ((flags & 1u) != 0u)
    {
      delete(_this, 16ul);
    }
    return _this;
  }

  /// <summary>
  /// Returns _this and ignores other, for the SystemColors Control property. The Alt twin behaves
  /// the same.
  /// </summary>
  internal static unsafe System.Drawing.Nci.SystemColors.Static_Property_Control* ResolveSystemControlColor(System.Drawing.Nci.SystemColors.Static_Property_Control* _this, System.Drawing.Nci.SystemColors.Static_Property_Control* other)
  {
    return _this;
  }

  internal static unsafe System.Drawing.Nci.SystemColors.Static_Property_Control* ResolveSystemControlColorAlt(System.Drawing.Nci.SystemColors.Static_Property_Control* _this, System.Drawing.Nci.SystemColors.Static_Property_Control* other)
  {
    return _this;
  }

  /// <summary>
  /// elzs hand-off for SystemColors.
  /// </summary>
  internal static unsafe void ReleaseSystemColors(System.Drawing.Nci.SystemColors* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleaseRegionData(System.Drawing.Drawing2D.Nci.RegionData* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// Uses drgp with StdBaseChp*, not the drgr helper used by ReleaseStdCgf.
  /// </summary>
  internal static unsafe void ReleaseStdCgm(std.StdBlockCgm* _this)
  {
    drgp((std.StdBaseChp*)_this);
  }

  internal static unsafe void ReleaseHolderCgl(NciSupport.NativeBlock0852* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// Runs elzw only, for SmallBlock16.
  /// </summary>
  internal static unsafe void ReleaseHolderCgn(NciSupport.SmallBlock16* _this)
  {
    elzw((NciSupport.NciBaseObject*)_this);
  }

  /// <summary>
  /// Has an empty body. Unlike every other Release method here, it passes _this to no helper.
  /// </summary>
  internal static unsafe void ReleaseAsyncResult(System.Nci.IAsyncResult* _this)
  {
  }

  internal static unsafe void ReleaseMethodInfo(System.Reflection.Nci.MethodInfo* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleaseColorMap(System.Drawing.Imaging.Nci.ColorMap* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// First-argument resolver for the black brush. The white-brush pair below matches it.
  /// </summary>
  internal static unsafe System.Drawing.Nci.Brushes.Static_Property_Black* ResolveBlackBrush(System.Drawing.Nci.Brushes.Static_Property_Black* _this, System.Drawing.Nci.Brushes.Static_Property_Black* other)
  {
    return _this;
  }

  internal static unsafe System.Drawing.Nci.Brushes.Static_Property_Black* ResolveBlackBrushAlt(System.Drawing.Nci.Brushes.Static_Property_Black* _this, System.Drawing.Nci.Brushes.Static_Property_Black* other)
  {
    return _this;
  }

  internal static unsafe System.Drawing.Nci.Brushes.Static_Property_White* ResolveWhiteBrush(System.Drawing.Nci.Brushes.Static_Property_White* _this, System.Drawing.Nci.Brushes.Static_Property_White* other)
  {
    return _this;
  }

  internal static unsafe System.Drawing.Nci.Brushes.Static_Property_White* ResolveWhiteBrushAlt(System.Drawing.Nci.Brushes.Static_Property_White* _this, System.Drawing.Nci.Brushes.Static_Property_White* other)
  {
    return _this;
  }

  /// <summary>
  /// elzs hand-off for Brushes.
  /// </summary>
  internal static unsafe void ReleaseBrushes(System.Drawing.Nci.Brushes* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleaseHolderCgo(NciSupport.NativeBlock0172* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseColorTranslator(System.Drawing.Nci.ColorTranslator* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// elzs hand-off for PrintController. The preview controller below uses the same helper.
  /// </summary>
  internal static unsafe void ReleasePrintController(System.Drawing.Printing.Nci.PrintController* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleasePreviewPrintController(System.Drawing.Printing.Nci.PreviewPrintController* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// Runs elzw only, for SmallBlock15.
  /// </summary>
  internal static unsafe void ReleaseHolderCgp(NciSupport.SmallBlock15* _this)
  {
    elzw((NciSupport.NciBaseObject*)_this);
  }

  /// <summary>
  /// Two-stage teardown for SmallBlock15. Bit 0 of flags decides whether delete also runs.
  /// </summary>
  internal static unsafe void* DeleteHolderCgp(NciSupport.SmallBlock15* _this, uint flags)
  {
    elzw((NciSupport.NciBaseObject*)_this);
    if ((flags & 1u) != 0u)
    {
      delete(_this, 16ul);
    }
    return _this;
  }

  internal static unsafe void ReleaseHolderCgq(NciSupport.NativeBlock0362* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// elzs hand-off for PreviewPageInfo. Margins follows the same pattern.
  /// </summary>
  internal static unsafe void ReleasePreviewPageInfo(System.Drawing.Printing.Nci.PreviewPageInfo* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  internal static unsafe void ReleaseMargins(System.Drawing.Printing.Nci.Margins* _this)
  {
    elzs((System.Nci.Object*)_this);
  }

  /// <summary>
  /// Another elzz run begins here, each wrapper differing only in its block type.
  /// </summary>
  internal static unsafe void ReleaseHolderCgr(NciSupport.NativeBlock1282* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCgs(NciSupport.NativeBlock0283* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCgt(NciSupport.NativeBlock0263* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCgu(NciSupport.NativeBlock0233* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCgv(NciSupport.NativeLayoutBlock126* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCgw(NciSupport.NativeBlock0103* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCgx(NciSupport.NativeBlock0112* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCgy(NciSupport.NativeBlock030* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCgz(NciSupport.NativeBlock0482* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderCha(NciSupport.NativeBlock0462* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderChb(NciSupport.NativeLayoutBlock123* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderChc(NciSupport.NativeBlock0322* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderChd(NciSupport.NativeBlock0343* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// Uses dqhr rather than dnur and reads the result as a ValueType array, so a 2-element array
  /// gives 2. A null or differently typed result makes the as cast give null, and reading Length
  /// then throws NullReferenceException.
  /// </summary>
  internal static unsafe int CountValueTypes(NciSupport.SmallBlock13* _this)
  {
    return (dqhr((NciSupport.NciBaseObject*)_this) as System.ValueType[]).Length;
  }

  internal static unsafe void ReleaseHolderChe(NciSupport.NativeBlock0412* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderChf(NciSupport.NativeBlock0124* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderChg(NciSupport.NativeHolderChg* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderChh(NciSupport.NativeBlock1253* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  internal static unsafe void ReleaseHolderChi(NciSupport.NativeLayoutBlock128* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// Same dqhr pattern, reading the result as a ColorMap array, for SmallBlock11, the block torn
  /// down by ReleaseHolderCgi and DeleteHolderCgi.
  /// </summary>
  internal static unsafe int CountColorMaps(NciSupport.SmallBlock11* _this)
  {
    return (dqhr((NciSupport.NciBaseObject*)_this) as System.Drawing.Imaging.ColorMap[]).Length;
  }

  internal static unsafe void ReleaseHolderChj(NciSupport.NativeLayoutBlock127* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }

  /// <summary>
  /// Final elzz wrapper, for NativeBlock0372.
  /// </summary>
  internal static unsafe void ReleaseHolderChk(NciSupport.NativeBlock0372* _this)
  {
    elzz((NciSupport.NciPointerBase*)_this);
  }
}
