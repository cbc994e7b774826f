// Stand-in device (not part of the medkit library): a body scale with a memory, implementing every ability.
package standin.device

import io.jalralio.medkit.api.models.Analysis
import io.jalralio.medkit.api.models.AnalysisSource
import io.jalralio.medkit.api.models.DefaultConnection
import io.jalralio.medkit.api.models.DefaultLoadAbility
import io.jalralio.medkit.api.models.DeleteAllAbility
import io.jalralio.medkit.api.models.DeleteLastAbility
import io.jalralio.medkit.api.models.LoadAllAbility
import io.jalralio.medkit.api.models.LoadAllStreamedAbility
import io.jalralio.medkit.api.models.LoadLastAbility
import io.jalralio.medkit.api.models.ManualMeasureAbility
import io.jalralio.medkit.api.models.MedDevice
import io.jalralio.medkit.api.models.PrepareAbility
import io.jalralio.medkit.api.models.StreamedDefaultLoadAbility
import io.jalralio.medkit.api.models.SyncTimeAbility
import io.jalralio.medkit.api.models.analyzes.BodyWeightAnalysis
import io.jalralio.medkit.api.utils.Command
import io.jalralio.medkit.api.utils.StreamCommand
import io.jalralio.medkit.base.extensions.ReusableScope
import java.util.TimeZone

/**
 * The reading comes from the advertisement data, as BLE scales advertise it: stopMeasure turns the
 * advertised `weight` (a Number, required) and the optional `bmi`, `bone`, `water`, `fat`, `muscle`,
 * `visceralFat` (Numbers) into a stored BodyWeightAnalysis. Every command except connect, disconnect
 * and isReady fails with an IllegalStateException while not connected. Commands run in [scope].
 */
class StandInScale(
    override val name: String,
    override val address: String,
    override val model: String
) : MedDevice(), DefaultConnection, PrepareAbility, SyncTimeAbility, ManualMeasureAbility,
    LoadLastAbility, LoadAllAbility, LoadAllStreamedAbility, DefaultLoadAbility, StreamedDefaultLoadAbility,
    DeleteLastAbility, DeleteAllAbility {

    @Volatile override var rssi: Int? = null
    @Volatile override var advertismentData: Map<String, @JvmSuppressWildcards Any?>? = null
    @Volatile override var scope: ReusableScope = ReusableScope()

    private class Stored(val analysis: BodyWeightAnalysis, var defaultLoaded: Boolean = false)

    // All state below is guarded by lock.
    private val lock = Any()
    private var connected = false
    private var ready = false
    private var measuring = false
    private var syncedTime: Long? = null
    private val memory = ArrayList<Stored>()

    private fun <T> command(needsConnection: Boolean = true, body: () -> T): Command<T> =
        Command(mutableMapOf(), scope) { _, _ ->
            synchronized(lock) {
                if (needsConnection) checkConnected()
                body()
            }
        }

    /** The items come lazily, one at a time; each is taken under the lock as it is produced. */
    private fun stream(pick: (Stored) -> Boolean, mark: Boolean): StreamCommand<Analysis> =
        StreamCommand(mutableMapOf(), scope) { _, _ ->
            val snapshot = synchronized(lock) {
                checkConnected()
                memory.filter(pick)
            }
            sequence<Analysis> {
                for (s in snapshot) {
                    synchronized(lock) {
                        checkConnected()
                        if (mark) s.defaultLoaded = true
                    }
                    yield(s.analysis)
                }
            }.asIterable()
        }

    private fun checkConnected() {
        check(connected) { "$name ($address) is not connected" }
    }

    override fun connect(): Command<Boolean> = command(needsConnection = false) {
        connected = true
        connected
    }

    override fun disconnect(): Command<Boolean> = command(needsConnection = false) {
        connected = false
        ready = false
        measuring = false
        connected
    }

    override fun prepare(): Command<Boolean> = command {
        ready = true
        ready
    }

    override fun isReady(): Command<Boolean> = command(needsConnection = false) { ready }

    override fun syncTime(): Command<Long> = command {
        val now = System.currentTimeMillis()
        syncedTime = now
        now
    }

    override fun startMeasure(): Command<Boolean> = command {
        measuring = true
        measuring
    }

    /** Fails when no measurement was started or no weight is advertised (the measurement then stays started). */
    override fun stopMeasure(): Command<Analysis> = command {
        check(measuring) { "$name: no measurement was started" }
        val ad = advertismentData ?: emptyMap<String, Any?>()
        val weight = ad["weight"] as? Number ?: throw IllegalStateException("$name: no weight is advertised")
        fun optional(key: String) = (ad[key] as? Number)?.toDouble()
        val now = System.currentTimeMillis()
        val analysis = BodyWeightAnalysis(
            timeUTC = now,
            timeLocalOffset = TimeZone.getDefault().getOffset(now).toLong(),
            source = AnalysisSource.DEVICE,
            weight = weight.toDouble(),
            bmi = optional("bmi"),
            bone = optional("bone"),
            water = optional("water"),
            fat = optional("fat"),
            muscle = optional("muscle"),
            visceralFat = optional("visceralFat")
        )
        memory.add(Stored(analysis))
        measuring = false
        analysis as Analysis
    }

    override fun loadLastData(): Command<Analysis> = command {
        val last = memory.lastOrNull() ?: throw IllegalStateException("$name: no stored measurement")
        last.analysis as Analysis
    }

    override fun loadAllData(): Command<List<Analysis>> = command { memory.map { it.analysis as Analysis } }

    override fun loadAllStreamed(): StreamCommand<Analysis> = stream({ true }, mark = false)

    override fun runDefaultLoad(): Command<List<Analysis>> = command {
        val fresh = memory.filter { !it.defaultLoaded }
        fresh.forEach { it.defaultLoaded = true }
        fresh.map { it.analysis as Analysis }
    }

    override fun runDefaultLoadStreamed(): StreamCommand<Analysis> = stream({ !it.defaultLoaded }, mark = true)

    override fun deleteLastData(): Command<Analysis> = command {
        if (memory.isEmpty()) throw IllegalStateException("$name: no stored measurement")
        memory.removeAt(memory.size - 1).analysis as Analysis
    }

    override fun deleteAllData(): Command<Int> = command {
        val count = memory.size
        memory.clear()
        count
    }
}
