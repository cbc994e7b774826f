// Stand-in for the medkit library's ability interfaces: what a device can do, each as a command.
package io.jalralio.medkit.api.models

import io.jalralio.medkit.api.utils.Command
import io.jalralio.medkit.api.utils.StreamCommand

interface DefaultConnection {
    /** Result: connected afterwards. */
    fun connect(): Command<Boolean>

    /** Result: connected afterwards. */
    fun disconnect(): Command<Boolean>
}

interface PrepareAbility {
    fun prepare(): Command<Boolean>
    fun isReady(): Command<Boolean>
}

interface SyncTimeAbility {
    /** Result: the time the device was set to (ms since the epoch). */
    fun syncTime(): Command<Long>
}

interface ManualMeasureAbility {
    fun startMeasure(): Command<Boolean>
    fun stopMeasure(): Command<Analysis>
}

interface LoadLastAbility {
    fun loadLastData(): Command<Analysis>
}

interface LoadAllAbility {
    fun loadAllData(): Command<List<Analysis>>
}

interface LoadAllStreamedAbility : LoadAllAbility {
    fun loadAllStreamed(): StreamCommand<Analysis>
}

interface DefaultLoadAbility {
    fun runDefaultLoad(): Command<List<Analysis>>
}

interface StreamedDefaultLoadAbility : DefaultLoadAbility {
    fun runDefaultLoadStreamed(): StreamCommand<Analysis>
}

interface DeleteLastAbility {
    /** Result: the removed analysis. */
    fun deleteLastData(): Command<Analysis>
}

interface DeleteAllAbility {
    /** Result: how many analyses were removed. */
    fun deleteAllData(): Command<Int>
}
