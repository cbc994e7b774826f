// Marshal delegate types of the n_... handlers, as a binding generator emits them into the binding assembly.
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
