// Stand-in for the medkit library's ReusableScope: the coroutine scope a device owns and runs its commands in.
package io.jalralio.medkit.base.extensions

import kotlinx.coroutines.CoroutineScope
import kotlinx.coroutines.Dispatchers
import kotlinx.coroutines.SupervisorJob
import kotlin.coroutines.CoroutineContext

/** A scope whose failed children do not cancel it, running on the default dispatcher. */
class ReusableScope : CoroutineScope {
    override val coroutineContext: CoroutineContext = SupervisorJob() + Dispatchers.Default
}
