#nullable enable

namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_BackgroundSaveConflictHandler : EventSource<global::gemini_uwp_bridge.BackgroundSaveConflictHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.BackgroundSaveConflictHandler del) =>
            global::ABI.gemini_uwp_bridge.BackgroundSaveConflictHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.BackgroundSaveConflictHandler((bool isBcakgroundSaveConflictFree) =>
            {
                var __params = new object[]{isBcakgroundSaveConflictFree};
                ((global::gemini_uwp_bridge.BackgroundSaveConflictHandler)del)?.Invoke((bool)(__params[0]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ItemChangedHandler : EventSource<global::gemini_uwp_bridge.ItemChangedHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ItemChangedHandler del) =>
            global::ABI.gemini_uwp_bridge.ItemChangedHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ItemChangedHandler((object sender, int index, string guid) =>
            {
                var __params = new object[]{sender, index, guid};
                ((global::gemini_uwp_bridge.ItemChangedHandler)del)?.Invoke(sender, (int)(__params[1]), (string)(__params[2]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_MonitorFrameRateHandler : EventSource<global::gemini_uwp_bridge.MonitorFrameRateHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.MonitorFrameRateHandler del) =>
            global::ABI.gemini_uwp_bridge.MonitorFrameRateHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.MonitorFrameRateHandler((int minFrameRate, int frameRate, int maxFrameRate) =>
            {
                var __params = new object[]{minFrameRate, frameRate, maxFrameRate};
                ((global::gemini_uwp_bridge.MonitorFrameRateHandler)del)?.Invoke((int)(__params[0]), (int)(__params[1]), (int)(__params[2]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ColorPanelEyedropperEnabledHandler : EventSource<global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler del) =>
            global::ABI.gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler((bool isEnabled) =>
            {
                var __params = new object[]{isEnabled};
                ((global::gemini_uwp_bridge.ColorPanelEyedropperEnabledHandler)del)?.Invoke((bool)(__params[0]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ProfileStatusChangedHandler : EventSource<global::gemini_uwp_bridge.ProfileStatusChangedHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ProfileStatusChangedHandler del) =>
            global::ABI.gemini_uwp_bridge.ProfileStatusChangedHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ProfileStatusChangedHandler((bool isNoCloudStorageAvailable) =>
            {
                var __params = new object[]{isNoCloudStorageAvailable};
                ((global::gemini_uwp_bridge.ProfileStatusChangedHandler)del)?.Invoke((bool)(__params[0]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_MotionPlayStateChangedEventHandler : EventSource<global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler del) =>
            global::ABI.gemini_uwp_bridge.MotionPlayStateChangedEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler((bool isPlayAll) =>
            {
                var __params = new object[]{isPlayAll};
                ((global::gemini_uwp_bridge.MotionPlayStateChangedEventHandler)del)?.Invoke((bool)(__params[0]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ShowHideAnnotationsHandler : EventSource<global::gemini_uwp_bridge.ShowHideAnnotationsHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ShowHideAnnotationsHandler del) =>
            global::ABI.gemini_uwp_bridge.ShowHideAnnotationsHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ShowHideAnnotationsHandler((bool visible) =>
            {
                var __params = new object[]{visible};
                ((global::gemini_uwp_bridge.ShowHideAnnotationsHandler)del)?.Invoke((bool)(__params[0]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_IsPointWithinHandleRadiusEvent : EventSource<global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent del) =>
            global::ABI.gemini_uwp_bridge.IsPointWithinHandleRadiusEvent.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent(InvokeIsPointWithinHandleRadius);
            private void InvokeIsPointWithinHandleRadius(global::Windows.Foundation.Point pos, out bool ret)
            {
                var __handler = (global::gemini_uwp_bridge.IsPointWithinHandleRadiusEvent)del;
                if (__handler == null)
                {
                    ret = false;
                    return;
                }
                __handler.Invoke(pos, out ret);
            }
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_AuthActionRequiredHandler : EventSource<global::gemini_uwp_bridge.AuthActionRequiredHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.AuthActionRequiredHandler del) =>
            global::ABI.gemini_uwp_bridge.AuthActionRequiredHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.AuthActionRequiredHandler((bool isAuthActionRequired) =>
            {
                var __params = new object[]{isAuthActionRequired};
                ((global::gemini_uwp_bridge.AuthActionRequiredHandler)del)?.Invoke((bool)(__params[0]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_EditStateChangedEventHandler : EventSource<global::gemini_uwp_bridge.EditStateChangedEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.EditStateChangedEventHandler del) =>
            global::ABI.gemini_uwp_bridge.EditStateChangedEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.EditStateChangedEventHandler(() =>
            {
                var __params = new object[]{};
                ((global::gemini_uwp_bridge.EditStateChangedEventHandler)del)?.Invoke();
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_CancelBatchCommandEventHandler : EventSource<global::gemini_uwp_bridge.CancelBatchCommandEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.CancelBatchCommandEventHandler del) =>
            global::ABI.gemini_uwp_bridge.CancelBatchCommandEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.CancelBatchCommandEventHandler(() =>
            {
                var __params = new object[]{};
                ((global::gemini_uwp_bridge.CancelBatchCommandEventHandler)del)?.Invoke();
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_UndoCountChangeHandler : EventSource<global::gemini_uwp_bridge.UndoCountChangeHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.UndoCountChangeHandler del) =>
            global::ABI.gemini_uwp_bridge.UndoCountChangeHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.UndoCountChangeHandler(() =>
            {
                var __params = new object[]{};
                ((global::gemini_uwp_bridge.UndoCountChangeHandler)del)?.Invoke();
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_NudgeUnitVectorForPointEvent : EventSource<global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent del) =>
            global::ABI.gemini_uwp_bridge.NudgeUnitVectorForPointEvent.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent(InvokeNudgeUnitVectorForPoint);
            private void InvokeNudgeUnitVectorForPoint(global::Windows.Foundation.Point pos, out global::System.Numerics.Vector2 ret)
            {
                var __handler = (global::gemini_uwp_bridge.NudgeUnitVectorForPointEvent)del;
                if (__handler == null)
                {
                    ret = default(global::System.Numerics.Vector2);
                    return;
                }
                __handler.Invoke(pos, out ret);
            }
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_HitHandleIndexEvent : EventSource<global::gemini_uwp_bridge.HitHandleIndexEvent>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.HitHandleIndexEvent del) =>
            global::ABI.gemini_uwp_bridge.HitHandleIndexEvent.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.HitHandleIndexEvent(() =>
            {
                var __params = new object[]{};
                var __result = ((global::gemini_uwp_bridge.HitHandleIndexEvent)del)?.Invoke();
                return __result ?? 0;
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_GridColorChangedHandler : EventSource<global::gemini_uwp_bridge.GridColorChangedHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.GridColorChangedHandler del) =>
            global::ABI.gemini_uwp_bridge.GridColorChangedHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.GridColorChangedHandler(() =>
            {
                var __params = new object[]{};
                ((global::gemini_uwp_bridge.GridColorChangedHandler)del)?.Invoke();
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ContextStatusHandler : EventSource<global::gemini_uwp_bridge.ContextStatusHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ContextStatusHandler del) =>
            global::ABI.gemini_uwp_bridge.ContextStatusHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ContextStatusHandler(() =>
            {
                var __params = new object[]{};
                ((global::gemini_uwp_bridge.ContextStatusHandler)del)?.Invoke();
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_GridEditModeChangedHandler : EventSource<global::gemini_uwp_bridge.GridEditModeChangedHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.GridEditModeChangedHandler del) =>
            global::ABI.gemini_uwp_bridge.GridEditModeChangedHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.GridEditModeChangedHandler((bool isEditMode) =>
            {
                var __params = new object[]{isEditMode};
                ((global::gemini_uwp_bridge.GridEditModeChangedHandler)del)?.Invoke((bool)(__params[0]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_StencilAngleChangedHandler : EventSource<global::gemini_uwp_bridge.StencilAngleChangedHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.StencilAngleChangedHandler del) =>
            global::ABI.gemini_uwp_bridge.StencilAngleChangedHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.StencilAngleChangedHandler((bool angleUpdated, double x, double y, double angle, bool snapped) =>
            {
                var __params = new object[]{angleUpdated, x, y, angle, snapped};
                ((global::gemini_uwp_bridge.StencilAngleChangedHandler)del)?.Invoke((bool)(__params[0]), (double)(__params[1]), (double)(__params[2]), (double)(__params[3]), (bool)(__params[4]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_SavingInBackgroundHandler : EventSource<global::gemini_uwp_bridge.SavingInBackgroundHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.SavingInBackgroundHandler del) =>
            global::ABI.gemini_uwp_bridge.SavingInBackgroundHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.SavingInBackgroundHandler((bool isSavingInBackground) =>
            {
                var __params = new object[]{isSavingInBackground};
                ((global::gemini_uwp_bridge.SavingInBackgroundHandler)del)?.Invoke((bool)(__params[0]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_AppProgressStateChangeHandler : EventSource<global::gemini_uwp_bridge.AppProgressStateChangeHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.AppProgressStateChangeHandler del) =>
            global::ABI.gemini_uwp_bridge.AppProgressStateChangeHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.AppProgressStateChangeHandler((global::gemini_uwp_bridge.AppProgressState appProgressState) =>
            {
                var __params = new object[]{appProgressState};
                ((global::gemini_uwp_bridge.AppProgressStateChangeHandler)del)?.Invoke((global::gemini_uwp_bridge.AppProgressState)(__params[0]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_KeyActionEvent : EventSource<global::gemini_uwp_bridge.KeyActionEvent>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.KeyActionEvent del) =>
            global::ABI.gemini_uwp_bridge.KeyActionEvent.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.KeyActionEvent(() =>
            {
                var __params = new object[]{};
                ((global::gemini_uwp_bridge.KeyActionEvent)del)?.Invoke();
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_AuthStateChangedHandler : EventSource<global::gemini_uwp_bridge.AuthStateChangedHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.AuthStateChangedHandler del) =>
            global::ABI.gemini_uwp_bridge.AuthStateChangedHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.AuthStateChangedHandler((bool authStateExpired, bool isUserAuthenticated) =>
            {
                var __params = new object[]{authStateExpired, isUserAuthenticated};
                ((global::gemini_uwp_bridge.AuthStateChangedHandler)del)?.Invoke((bool)(__params[0]), (bool)(__params[1]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_MotionTimelineListChangedEventHandler : EventSource<global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler del) =>
            global::ABI.gemini_uwp_bridge.MotionTimelineListChangedEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler(() =>
            {
                var __params = new object[]{};
                ((global::gemini_uwp_bridge.MotionTimelineListChangedEventHandler)del)?.Invoke();
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ShowMixedStateForMotionBrushPropertyEventHandler : EventSource<global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler del) =>
            global::ABI.gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler((global::gemini_uwp_bridge.MotionBrushProperty property, bool showMixedState) =>
            {
                var __params = new object[]{property, showMixedState};
                ((global::gemini_uwp_bridge.ShowMixedStateForMotionBrushPropertyEventHandler)del)?.Invoke((global::gemini_uwp_bridge.MotionBrushProperty)(__params[0]), (bool)(__params[1]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_BrushPreviewLoadedHandler : EventSource<global::gemini_uwp_bridge.BrushPreviewLoadedHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.BrushPreviewLoadedHandler del) =>
            global::ABI.gemini_uwp_bridge.BrushPreviewLoadedHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.BrushPreviewLoadedHandler(() =>
            {
                var __params = new object[]{};
                ((global::gemini_uwp_bridge.BrushPreviewLoadedHandler)del)?.Invoke();
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_ShowToastsEvent : EventSource<global::gemini_uwp_bridge.ShowToastsEvent>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.ShowToastsEvent del) =>
            global::ABI.gemini_uwp_bridge.ShowToastsEvent.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.ShowToastsEvent((global::gemini_uwp_bridge.BridgeToast __param0) =>
            {
                var __params = new object[]{__param0};
                ((global::gemini_uwp_bridge.ShowToastsEvent)del)?.Invoke((global::gemini_uwp_bridge.BridgeToast)(__params[0]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_FrescriptRunInProgressHandler : EventSource<global::gemini_uwp_bridge.FrescriptRunInProgressHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.FrescriptRunInProgressHandler del) =>
            global::ABI.gemini_uwp_bridge.FrescriptRunInProgressHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.FrescriptRunInProgressHandler((string pathName, int current, int total) =>
            {
                var __params = new object[]{pathName, current, total};
                ((global::gemini_uwp_bridge.FrescriptRunInProgressHandler)del)?.Invoke((string)(__params[0]), (int)(__params[1]), (int)(__params[2]));
            });
        }
    }
}
namespace WinRT
{
    internal sealed class _EventSource_global__gemini_uwp_bridge_HandleClearSelectionEventHandler : EventSource<global::gemini_uwp_bridge.HandleClearSelectionEventHandler>
    {
        protected override global::WinRT.ObjectReferenceValue CreateMarshaler(global::gemini_uwp_bridge.HandleClearSelectionEventHandler del) =>
            global::ABI.gemini_uwp_bridge.HandleClearSelectionEventHandler.CreateMarshaler2(del);
        protected override State CreateEventState() => new EventState(_obj.ThisPtr, _index);
        private sealed class EventState : State
        {
            public EventState(nint obj, int index) : base(obj, index)
            {
            }

            protected override System.Delegate GetEventInvoke() => new global::gemini_uwp_bridge.HandleClearSelectionEventHandler(() =>
            {
                var __params = new object[]{};
                ((global::gemini_uwp_bridge.HandleClearSelectionEventHandler)del)?.Invoke();
            });
        }
    }
}
