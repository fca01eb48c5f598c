// The program's static objects: each lives in the low heap (its address goes into 4-byte words), is
// built by its initializer, which the startup runs from __xc_mp in this order, and is destroyed by the
// cleanup that its RegisterStaticCleanupNN registers.
internal unsafe partial class Module1
{
    /// <summary>
    /// Five strings of 28 bytes each, one per relative file name; readcsv,
    /// displaygagelocationdrawing and calligor read them through StringValue.
    /// </summary>
    internal static std.basic_string*
        aeconfigfile, damagesumfile, statslogfile, gagelocationfile, igortextfile;
    /// <summary>
    /// Twelve string vectors of 16 bytes each; first and end read the second and third 4-byte words
    /// as the begin and end addresses of 28-byte elements.
    /// </summary>
    internal static std.vector_string*
        slowchannels, mediumchannels, fastchannels, damagechannels, statslogchannels,
        slowunits, slowdescriptions, mediumunits, mediumdescriptions, fastunits,
        fastdescriptions, alarmlog;
    /// <summary>
    /// Twenty-eight double vectors: damagevalues, plus nine per speed in the same member order;
    /// damagevalues takes 8 bytes per element from loaddamagesumcsv.
    /// </summary>
    internal static std.vector_double*
        damagevalues, slowmeans, slowdeviations, slowminimums, slowmaximums,
        slowrms, slowdamage, slowhealth, slowthresholds, slowgains,
        mediummeans, mediumdeviations, mediumminimums, mediummaximums, mediumrms,
        mediumdamage, mediumhealth, mediumthresholds, mediumgains, fastmeans,
        fastdeviations, fastminimums, fastmaximums, fastrms, fastdamage,
        fasthealth, fastthresholds, fastgains;
    /// <summary>
    /// 980-byte statslogline records in file order, so the last one is the newest row.
    /// </summary>
    internal static std.vector_statslogline* statslog;
    /// <summary>
    /// Twelve int vectors, four per speed, in the order hits, counts, overranges, dropouts.
    /// </summary>
    internal static std.vector_int*
        slowhits, slowcounts, slowoverranges, slowdropouts, mediumhits,
        mediumcounts, mediumoverranges, mediumdropouts, fasthits, fastcounts,
        fastoverranges, fastdropouts;
    /// <summary>
    /// Eighteen float vectors, six per speed, in the same member order for each speed.
    /// </summary>
    internal static std.vector_float*
        slowamplitudes, slowenergies, slowdurations, slowrisetimes, slowpeaks,
        slowvalleys, mediumamplitudes, mediumenergies, mediumdurations, mediumrisetimes,
        mediumpeaks, mediumvalleys, fastamplitudes, fastenergies, fastdurations,
        fastrisetimes, fastpeaks, fastvalleys;
    /// <summary>
    /// Nine vectors whose elements are float vectors, three per speed.
    /// </summary>
    internal static std.vector_vector_float*
        slowhistograms, slowspectra, slowwaveforms, mediumhistograms, mediumspectra,
        mediumwaveforms, fasthistograms, fastspectra, fastwaveforms;
    /// <summary>
    /// Six vectors whose elements are uint vectors, two per speed.
    /// </summary>
    internal static std.vector_vector_uint*
        slowrainflow, slowcycles, mediumrainflow, mediumcycles, fastrainflow,
        fastcycles;
    /// <summary>
    /// Seven vectors of 176-byte weibullstorage elements: two per speed, plus weibullstore.
    /// </summary>
    internal static std.vector_weibullstorage*
        slowweibull, slowweibullfits, mediumweibull, mediumweibullfits, fastweibull,
        fastweibullfits, weibullstore;

    /// <summary>
    /// 98 initializers, one per static object. Entry k, counting from 1, registers
    /// RegisterStaticCleanupk; for example, the sixth, Slowchannels, registers 06. Five file names
    /// and seven shared vectors come first. Then come the slow, medium and fast blocks of 28
    /// entries each, at positions 13, 41 and 69, in identical member order, then weibullstore and
    /// alarmlog. make_window and the loaders dereference these pointers, so all of them must run
    /// before main.
    /// </summary>
    internal static System.Action[] __xc_mp =
    {
        InitializeAeconfigfile, InitializeDamagesumfile, InitializeStatslogfile,
        InitializeGagelocationfile, InitializeIgortextfile, InitializeSlowchannels,
        InitializeMediumchannels, InitializeFastchannels, InitializeDamagechannels,
        InitializeDamagevalues, InitializeStatslogchannels, InitializeStatslog, InitializeSlowhits,
        InitializeSlowcounts, InitializeSlowoverranges, InitializeSlowdropouts,
        InitializeSlowamplitudes, InitializeSlowenergies, InitializeSlowdurations,
        InitializeSlowrisetimes, InitializeSlowpeaks, InitializeSlowvalleys, InitializeSlowmeans,
        InitializeSlowdeviations, InitializeSlowminimums, InitializeSlowmaximums, InitializeSlowrms,
        InitializeSlowdamage, InitializeSlowhealth, InitializeSlowthresholds, InitializeSlowgains,
        InitializeSlowhistograms, InitializeSlowspectra, InitializeSlowwaveforms,
        InitializeSlowrainflow, InitializeSlowcycles, InitializeSlowweibull,
        InitializeSlowweibullfits, InitializeSlowunits, InitializeSlowdescriptions,
        InitializeMediumhits, InitializeMediumcounts, InitializeMediumoverranges,
        InitializeMediumdropouts, InitializeMediumamplitudes, InitializeMediumenergies,
        InitializeMediumdurations, InitializeMediumrisetimes, InitializeMediumpeaks,
        InitializeMediumvalleys, InitializeMediummeans, InitializeMediumdeviations,
        InitializeMediumminimums, InitializeMediummaximums, InitializeMediumrms,
        InitializeMediumdamage, InitializeMediumhealth, InitializeMediumthresholds,
        InitializeMediumgains, InitializeMediumhistograms, InitializeMediumspectra,
        InitializeMediumwaveforms, InitializeMediumrainflow, InitializeMediumcycles,
        InitializeMediumweibull, InitializeMediumweibullfits, InitializeMediumunits,
        InitializeMediumdescriptions, InitializeFasthits, InitializeFastcounts,
        InitializeFastoverranges, InitializeFastdropouts, InitializeFastamplitudes,
        InitializeFastenergies, InitializeFastdurations, InitializeFastrisetimes,
        InitializeFastpeaks, InitializeFastvalleys, InitializeFastmeans, InitializeFastdeviations,
        InitializeFastminimums, InitializeFastmaximums, InitializeFastrms, InitializeFastdamage,
        InitializeFasthealth, InitializeFastthresholds, InitializeFastgains,
        InitializeFasthistograms, InitializeFastspectra, InitializeFastwaveforms,
        InitializeFastrainflow, InitializeFastcycles, InitializeFastweibull,
        InitializeFastweibullfits, InitializeFastunits, InitializeFastdescriptions,
        InitializeWeibullstore, InitializeAlarmlog,
    };

    /// <summary>
    /// First entry. Cleanup 01 is registered only after ConstructString returns, so a build that
    /// fails leaves no cleanup registered for an unbuilt string.
    /// </summary>
    internal static void InitializeAeconfigfile()
    {
        aeconfigfile = ConstructString((std.basic_string*)@new(28), "aeconfig.csv");
        RegisterStaticCleanup01();
    }

    /// <summary>
    /// aeconfigfile still holds its address afterwards, so no code may read the name once this has
    /// run.
    /// </summary>
    internal static void DestroyAeconfigfile()
    {
        DestroyString(aeconfigfile);
    }

    /// <summary>
    /// Second entry. The relative name is resolved against the working directory each time
    /// loaddamagesumcsv reads it; cleanup 02.
    /// </summary>
    internal static void InitializeDamagesumfile()
    {
        damagesumfile = ConstructString((std.basic_string*)@new(28), "damagesum.csv");
        RegisterStaticCleanup02();
    }

    internal static void DestroyDamagesumfile()
    {
        DestroyString(damagesumfile);
    }

    /// <summary>
    /// Third entry. This one file supplies both the statslog channel names and the rows; cleanup
    /// 03.
    /// </summary>
    internal static void InitializeStatslogfile()
    {
        statslogfile = ConstructString((std.basic_string*)@new(28), "statslog.csv");
        RegisterStaticCleanup03();
    }

    internal static void DestroyStatslogfile()
    {
        DestroyString(statslogfile);
    }

    /// <summary>
    /// Fourth entry. The image is read only when displaygagelocationdrawing first builds its
    /// window; cleanup 04.
    /// </summary>
    internal static void InitializeGagelocationfile()
    {
        gagelocationfile = ConstructString((std.basic_string*)@new(28), "gagelocation.png");
        RegisterStaticCleanup04();
    }

    internal static void DestroyGagelocationfile()
    {
        DestroyString(gagelocationfile);
    }

    /// <summary>
    /// Fifth entry. calligor expands this name with GetFullPath, so the Igor file is written to the
    /// working directory; cleanup 05.
    /// </summary>
    internal static void InitializeIgortextfile()
    {
        igortextfile = ConstructString((std.basic_string*)@new(28), "monitor.itx");
        RegisterStaticCleanup05();
    }

    internal static void DestroyIgortextfile()
    {
        DestroyString(igortextfile);
    }

    /// <summary>
    /// Sixth entry: a 16-byte vector that loadaeconfigcsv fills with slow rows and slowbutton
    /// lists; cleanup 06.
    /// </summary>
    internal static void InitializeSlowchannels()
    {
        slowchannels = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup06();
    }

    /// <summary>
    /// loadaeconfigcsv also calls DestroyVector on this vector at the start of each load and pushes
    /// into it afterwards.
    /// </summary>
    internal static void DestroySlowchannels()
    {
        DestroyVector(slowchannels);
    }

    /// <summary>
    /// Seventh entry, for medium rows, listed by medbutton; cleanup 07.
    /// </summary>
    internal static void InitializeMediumchannels()
    {
        mediumchannels = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup07();
    }

    /// <summary>
    /// Also emptied by loadaeconfigcsv at the start of each load.
    /// </summary>
    internal static void DestroyMediumchannels()
    {
        DestroyVector(mediumchannels);
    }

    /// <summary>
    /// Eighth entry. make_window copies this pointer into listedchannels, and listhealth walks it;
    /// cleanup 08.
    /// </summary>
    internal static void InitializeFastchannels()
    {
        fastchannels = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup08();
    }

    /// <summary>
    /// Also emptied by loadaeconfigcsv at the start of each load, before the Health list is rebuilt
    /// from it.
    /// </summary>
    internal static void DestroyFastchannels()
    {
        DestroyVector(fastchannels);
    }

    /// <summary>
    /// Ninth entry. loaddamagesumcsv pushes here in step with damagevalues, so index k of both
    /// refers to one row; cleanup 09.
    /// </summary>
    internal static void InitializeDamagechannels()
    {
        damagechannels = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup09();
    }

    /// <summary>
    /// loaddamagesumcsv empties this together with damagevalues, which keeps the two lengths equal.
    /// </summary>
    internal static void DestroyDamagechannels()
    {
        DestroyVector(damagechannels);
    }

    /// <summary>
    /// Tenth entry: 8-byte doubles, one per name in damagechannels; cleanup 10.
    /// </summary>
    internal static void InitializeDamagevalues()
    {
        damagevalues = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup10();
    }

    internal static void DestroyDamagevalues()
    {
        DestroyVector(damagevalues);
    }

    /// <summary>
    /// Eleventh entry. Entry k names value[k] of each statslog row, and channelcolumn searches it;
    /// cleanup 11.
    /// </summary>
    internal static void InitializeStatslogchannels()
    {
        statslogchannels = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup11();
    }

    internal static void DestroyStatslogchannels()
    {
        DestroyVector(statslogchannels);
    }

    /// <summary>
    /// Twelfth entry: 980-byte records, read by listhealth and calligor through their begin and end
    /// words; cleanup 12.
    /// </summary>
    internal static void InitializeStatslog()
    {
        statslog = ConstructVector((std.vector_statslogline*)@new(16));
        RegisterStaticCleanup12();
    }

    /// <summary>
    /// loadstatslogcsv empties this at the start of each load, before any row is pushed.
    /// </summary>
    internal static void DestroyStatslog()
    {
        DestroyVector(statslog);
    }

    /// <summary>
    /// Position 13 opens the slow block. The medium and fast blocks repeat it member for member at
    /// positions +28 and +56. int elements; cleanup 13.
    /// </summary>
    internal static void InitializeSlowhits()
    {
        slowhits = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup13();
    }

    internal static void DestroySlowhits()
    {
        DestroyVector(slowhits);
    }

    /// <summary>
    /// Position 14, int elements; cleanup 14.
    /// </summary>
    internal static void InitializeSlowcounts()
    {
        slowcounts = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup14();
    }

    internal static void DestroySlowcounts()
    {
        DestroyVector(slowcounts);
    }

    /// <summary>
    /// Position 15, int elements; cleanup 15.
    /// </summary>
    internal static void InitializeSlowoverranges()
    {
        slowoverranges = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup15();
    }

    internal static void DestroySlowoverranges()
    {
        DestroyVector(slowoverranges);
    }

    /// <summary>
    /// Position 16, the last int vector of the block; cleanup 16.
    /// </summary>
    internal static void InitializeSlowdropouts()
    {
        slowdropouts = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup16();
    }

    internal static void DestroySlowdropouts()
    {
        DestroyVector(slowdropouts);
    }

    /// <summary>
    /// Position 17 starts the block's six float vectors; cleanup 17.
    /// </summary>
    internal static void InitializeSlowamplitudes()
    {
        slowamplitudes = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup17();
    }

    internal static void DestroySlowamplitudes()
    {
        DestroyVector(slowamplitudes);
    }

    /// <summary>
    /// Position 18, float elements; cleanup 18.
    /// </summary>
    internal static void InitializeSlowenergies()
    {
        slowenergies = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup18();
    }

    internal static void DestroySlowenergies()
    {
        DestroyVector(slowenergies);
    }

    /// <summary>
    /// Position 19, float elements; cleanup 19.
    /// </summary>
    internal static void InitializeSlowdurations()
    {
        slowdurations = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup19();
    }

    internal static void DestroySlowdurations()
    {
        DestroyVector(slowdurations);
    }

    /// <summary>
    /// Position 20, float elements; cleanup 20.
    /// </summary>
    internal static void InitializeSlowrisetimes()
    {
        slowrisetimes = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup20();
    }

    internal static void DestroySlowrisetimes()
    {
        DestroyVector(slowrisetimes);
    }

    /// <summary>
    /// Position 21, float elements; cleanup 21.
    /// </summary>
    internal static void InitializeSlowpeaks()
    {
        slowpeaks = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup21();
    }

    internal static void DestroySlowpeaks()
    {
        DestroyVector(slowpeaks);
    }

    /// <summary>
    /// Position 22, the last float vector of the block; cleanup 22.
    /// </summary>
    internal static void InitializeSlowvalleys()
    {
        slowvalleys = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup22();
    }

    internal static void DestroySlowvalleys()
    {
        DestroyVector(slowvalleys);
    }

    /// <summary>
    /// Position 23 starts the block's nine double vectors; cleanup 23.
    /// </summary>
    internal static void InitializeSlowmeans()
    {
        slowmeans = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup23();
    }

    internal static void DestroySlowmeans()
    {
        DestroyVector(slowmeans);
    }

    /// <summary>
    /// Position 24, double elements; cleanup 24.
    /// </summary>
    internal static void InitializeSlowdeviations()
    {
        slowdeviations = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup24();
    }

    internal static void DestroySlowdeviations()
    {
        DestroyVector(slowdeviations);
    }

    /// <summary>
    /// Position 25, double elements; cleanup 25.
    /// </summary>
    internal static void InitializeSlowminimums()
    {
        slowminimums = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup25();
    }

    internal static void DestroySlowminimums()
    {
        DestroyVector(slowminimums);
    }

    /// <summary>
    /// Position 26, double elements; cleanup 26.
    /// </summary>
    internal static void InitializeSlowmaximums()
    {
        slowmaximums = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup26();
    }

    internal static void DestroySlowmaximums()
    {
        DestroyVector(slowmaximums);
    }

    /// <summary>
    /// Position 27, double elements; cleanup 27.
    /// </summary>
    internal static void InitializeSlowrms()
    {
        slowrms = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup27();
    }

    internal static void DestroySlowrms()
    {
        DestroyVector(slowrms);
    }

    /// <summary>
    /// Position 28, double elements; cleanup 28.
    /// </summary>
    internal static void InitializeSlowdamage()
    {
        slowdamage = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup28();
    }

    internal static void DestroySlowdamage()
    {
        DestroyVector(slowdamage);
    }

    /// <summary>
    /// Position 29, double elements; cleanup 29.
    /// </summary>
    internal static void InitializeSlowhealth()
    {
        slowhealth = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup29();
    }

    internal static void DestroySlowhealth()
    {
        DestroyVector(slowhealth);
    }

    /// <summary>
    /// Position 30, double elements; cleanup 30.
    /// </summary>
    internal static void InitializeSlowthresholds()
    {
        slowthresholds = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup30();
    }

    internal static void DestroySlowthresholds()
    {
        DestroyVector(slowthresholds);
    }

    /// <summary>
    /// Position 31, the last double vector of the block; cleanup 31.
    /// </summary>
    internal static void InitializeSlowgains()
    {
        slowgains = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup31();
    }

    internal static void DestroySlowgains()
    {
        DestroyVector(slowgains);
    }

    /// <summary>
    /// Position 32, the first of three vectors of float vectors; cleanup 32.
    /// </summary>
    internal static void InitializeSlowhistograms()
    {
        slowhistograms = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup32();
    }

    internal static void DestroySlowhistograms()
    {
        DestroyVector(slowhistograms);
    }

    /// <summary>
    /// Position 33, elements are float vectors; cleanup 33.
    /// </summary>
    internal static void InitializeSlowspectra()
    {
        slowspectra = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup33();
    }

    internal static void DestroySlowspectra()
    {
        DestroyVector(slowspectra);
    }

    /// <summary>
    /// Position 34, elements are float vectors; cleanup 34.
    /// </summary>
    internal static void InitializeSlowwaveforms()
    {
        slowwaveforms = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup34();
    }

    internal static void DestroySlowwaveforms()
    {
        DestroyVector(slowwaveforms);
    }

    /// <summary>
    /// Position 35, the first of two vectors of uint vectors; cleanup 35.
    /// </summary>
    internal static void InitializeSlowrainflow()
    {
        slowrainflow = ConstructVector((std.vector_vector_uint*)@new(16));
        RegisterStaticCleanup35();
    }

    internal static void DestroySlowrainflow()
    {
        DestroyVector(slowrainflow);
    }

    /// <summary>
    /// Position 36, elements are uint vectors; cleanup 36.
    /// </summary>
    internal static void InitializeSlowcycles()
    {
        slowcycles = ConstructVector((std.vector_vector_uint*)@new(16));
        RegisterStaticCleanup36();
    }

    internal static void DestroySlowcycles()
    {
        DestroyVector(slowcycles);
    }

    /// <summary>
    /// Position 37, the first of two vectors of 176-byte weibullstorage; cleanup 37.
    /// </summary>
    internal static void InitializeSlowweibull()
    {
        slowweibull = ConstructVector((std.vector_weibullstorage*)@new(16));
        RegisterStaticCleanup37();
    }

    internal static void DestroySlowweibull()
    {
        DestroyVector(slowweibull);
    }

    /// <summary>
    /// Position 38, 176-byte elements; cleanup 38.
    /// </summary>
    internal static void InitializeSlowweibullfits()
    {
        slowweibullfits = ConstructVector((std.vector_weibullstorage*)@new(16));
        RegisterStaticCleanup38();
    }

    internal static void DestroySlowweibullfits()
    {
        DestroyVector(slowweibullfits);
    }

    /// <summary>
    /// Position 39, string elements; cleanup 39.
    /// </summary>
    internal static void InitializeSlowunits()
    {
        slowunits = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup39();
    }

    internal static void DestroySlowunits()
    {
        DestroyVector(slowunits);
    }

    /// <summary>
    /// Position 40, the last of the slow block; cleanup 40.
    /// </summary>
    internal static void InitializeSlowdescriptions()
    {
        slowdescriptions = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup40();
    }

    internal static void DestroySlowdescriptions()
    {
        DestroyVector(slowdescriptions);
    }

    /// <summary>
    /// Position 41 opens the medium block, which mirrors Slowhits at 13; cleanup 41.
    /// </summary>
    internal static void InitializeMediumhits()
    {
        mediumhits = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup41();
    }

    internal static void DestroyMediumhits()
    {
        DestroyVector(mediumhits);
    }

    /// <summary>
    /// Position 42, which mirrors Slowcounts at 14; cleanup 42.
    /// </summary>
    internal static void InitializeMediumcounts()
    {
        mediumcounts = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup42();
    }

    internal static void DestroyMediumcounts()
    {
        DestroyVector(mediumcounts);
    }

    /// <summary>
    /// Position 43, which mirrors Slowoverranges at 15; cleanup 43.
    /// </summary>
    internal static void InitializeMediumoverranges()
    {
        mediumoverranges = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup43();
    }

    internal static void DestroyMediumoverranges()
    {
        DestroyVector(mediumoverranges);
    }

    /// <summary>
    /// Position 44, which mirrors Slowdropouts at 16; cleanup 44.
    /// </summary>
    internal static void InitializeMediumdropouts()
    {
        mediumdropouts = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup44();
    }

    internal static void DestroyMediumdropouts()
    {
        DestroyVector(mediumdropouts);
    }

    /// <summary>
    /// Position 45, the first medium float vector; cleanup 45.
    /// </summary>
    internal static void InitializeMediumamplitudes()
    {
        mediumamplitudes = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup45();
    }

    internal static void DestroyMediumamplitudes()
    {
        DestroyVector(mediumamplitudes);
    }

    /// <summary>
    /// Position 46, float elements; cleanup 46.
    /// </summary>
    internal static void InitializeMediumenergies()
    {
        mediumenergies = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup46();
    }

    internal static void DestroyMediumenergies()
    {
        DestroyVector(mediumenergies);
    }

    /// <summary>
    /// Position 47, float elements; cleanup 47.
    /// </summary>
    internal static void InitializeMediumdurations()
    {
        mediumdurations = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup47();
    }

    internal static void DestroyMediumdurations()
    {
        DestroyVector(mediumdurations);
    }

    /// <summary>
    /// Position 48, float elements; cleanup 48.
    /// </summary>
    internal static void InitializeMediumrisetimes()
    {
        mediumrisetimes = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup48();
    }

    internal static void DestroyMediumrisetimes()
    {
        DestroyVector(mediumrisetimes);
    }

    /// <summary>
    /// Position 49, float elements; cleanup 49.
    /// </summary>
    internal static void InitializeMediumpeaks()
    {
        mediumpeaks = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup49();
    }

    internal static void DestroyMediumpeaks()
    {
        DestroyVector(mediumpeaks);
    }

    /// <summary>
    /// Position 50, the last medium float vector; cleanup 50.
    /// </summary>
    internal static void InitializeMediumvalleys()
    {
        mediumvalleys = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup50();
    }

    internal static void DestroyMediumvalleys()
    {
        DestroyVector(mediumvalleys);
    }

    /// <summary>
    /// Position 51, the first medium double vector; cleanup 51.
    /// </summary>
    internal static void InitializeMediummeans()
    {
        mediummeans = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup51();
    }

    internal static void DestroyMediummeans()
    {
        DestroyVector(mediummeans);
    }

    /// <summary>
    /// Position 52, double elements; cleanup 52.
    /// </summary>
    internal static void InitializeMediumdeviations()
    {
        mediumdeviations = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup52();
    }

    internal static void DestroyMediumdeviations()
    {
        DestroyVector(mediumdeviations);
    }

    /// <summary>
    /// Position 53, double elements; cleanup 53.
    /// </summary>
    internal static void InitializeMediumminimums()
    {
        mediumminimums = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup53();
    }

    internal static void DestroyMediumminimums()
    {
        DestroyVector(mediumminimums);
    }

    /// <summary>
    /// Position 54, double elements; cleanup 54.
    /// </summary>
    internal static void InitializeMediummaximums()
    {
        mediummaximums = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup54();
    }

    internal static void DestroyMediummaximums()
    {
        DestroyVector(mediummaximums);
    }

    /// <summary>
    /// Position 55, double elements; cleanup 55.
    /// </summary>
    internal static void InitializeMediumrms()
    {
        mediumrms = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup55();
    }

    internal static void DestroyMediumrms()
    {
        DestroyVector(mediumrms);
    }

    /// <summary>
    /// Position 56, double elements; cleanup 56.
    /// </summary>
    internal static void InitializeMediumdamage()
    {
        mediumdamage = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup56();
    }

    internal static void DestroyMediumdamage()
    {
        DestroyVector(mediumdamage);
    }

    /// <summary>
    /// Position 57, double elements; cleanup 57.
    /// </summary>
    internal static void InitializeMediumhealth()
    {
        mediumhealth = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup57();
    }

    internal static void DestroyMediumhealth()
    {
        DestroyVector(mediumhealth);
    }

    /// <summary>
    /// Position 58, double elements; cleanup 58.
    /// </summary>
    internal static void InitializeMediumthresholds()
    {
        mediumthresholds = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup58();
    }

    internal static void DestroyMediumthresholds()
    {
        DestroyVector(mediumthresholds);
    }

    /// <summary>
    /// Position 59, the last medium double vector; cleanup 59.
    /// </summary>
    internal static void InitializeMediumgains()
    {
        mediumgains = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup59();
    }

    internal static void DestroyMediumgains()
    {
        DestroyVector(mediumgains);
    }

    /// <summary>
    /// Position 60, elements are float vectors; cleanup 60.
    /// </summary>
    internal static void InitializeMediumhistograms()
    {
        mediumhistograms = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup60();
    }

    internal static void DestroyMediumhistograms()
    {
        DestroyVector(mediumhistograms);
    }

    /// <summary>
    /// Position 61, elements are float vectors; cleanup 61.
    /// </summary>
    internal static void InitializeMediumspectra()
    {
        mediumspectra = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup61();
    }

    internal static void DestroyMediumspectra()
    {
        DestroyVector(mediumspectra);
    }

    /// <summary>
    /// Position 62, elements are float vectors; cleanup 62.
    /// </summary>
    internal static void InitializeMediumwaveforms()
    {
        mediumwaveforms = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup62();
    }

    internal static void DestroyMediumwaveforms()
    {
        DestroyVector(mediumwaveforms);
    }

    /// <summary>
    /// Position 63, elements are uint vectors; cleanup 63.
    /// </summary>
    internal static void InitializeMediumrainflow()
    {
        mediumrainflow = ConstructVector((std.vector_vector_uint*)@new(16));
        RegisterStaticCleanup63();
    }

    internal static void DestroyMediumrainflow()
    {
        DestroyVector(mediumrainflow);
    }

    /// <summary>
    /// Position 64, elements are uint vectors; cleanup 64.
    /// </summary>
    internal static void InitializeMediumcycles()
    {
        mediumcycles = ConstructVector((std.vector_vector_uint*)@new(16));
        RegisterStaticCleanup64();
    }

    internal static void DestroyMediumcycles()
    {
        DestroyVector(mediumcycles);
    }

    /// <summary>
    /// Position 65, 176-byte weibullstorage elements; cleanup 65.
    /// </summary>
    internal static void InitializeMediumweibull()
    {
        mediumweibull = ConstructVector((std.vector_weibullstorage*)@new(16));
        RegisterStaticCleanup65();
    }

    internal static void DestroyMediumweibull()
    {
        DestroyVector(mediumweibull);
    }

    /// <summary>
    /// Position 66, 176-byte elements; cleanup 66.
    /// </summary>
    internal static void InitializeMediumweibullfits()
    {
        mediumweibullfits = ConstructVector((std.vector_weibullstorage*)@new(16));
        RegisterStaticCleanup66();
    }

    internal static void DestroyMediumweibullfits()
    {
        DestroyVector(mediumweibullfits);
    }

    /// <summary>
    /// Position 67, string elements; cleanup 67.
    /// </summary>
    internal static void InitializeMediumunits()
    {
        mediumunits = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup67();
    }

    internal static void DestroyMediumunits()
    {
        DestroyVector(mediumunits);
    }

    /// <summary>
    /// Position 68, the last of the medium block; cleanup 68.
    /// </summary>
    internal static void InitializeMediumdescriptions()
    {
        mediumdescriptions = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup68();
    }

    internal static void DestroyMediumdescriptions()
    {
        DestroyVector(mediumdescriptions);
    }

    /// <summary>
    /// Position 69 opens the fast block, which mirrors Slowhits at 13 plus 56; cleanup 69.
    /// </summary>
    internal static void InitializeFasthits()
    {
        fasthits = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup69();
    }

    internal static void DestroyFasthits()
    {
        DestroyVector(fasthits);
    }

    /// <summary>
    /// Position 70, int elements; cleanup 70.
    /// </summary>
    internal static void InitializeFastcounts()
    {
        fastcounts = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup70();
    }

    internal static void DestroyFastcounts()
    {
        DestroyVector(fastcounts);
    }

    /// <summary>
    /// Position 71, int elements; cleanup 71.
    /// </summary>
    internal static void InitializeFastoverranges()
    {
        fastoverranges = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup71();
    }

    internal static void DestroyFastoverranges()
    {
        DestroyVector(fastoverranges);
    }

    /// <summary>
    /// Position 72, the last fast int vector; cleanup 72.
    /// </summary>
    internal static void InitializeFastdropouts()
    {
        fastdropouts = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup72();
    }

    internal static void DestroyFastdropouts()
    {
        DestroyVector(fastdropouts);
    }

    /// <summary>
    /// Position 73, the first fast float vector; cleanup 73.
    /// </summary>
    internal static void InitializeFastamplitudes()
    {
        fastamplitudes = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup73();
    }

    internal static void DestroyFastamplitudes()
    {
        DestroyVector(fastamplitudes);
    }

    /// <summary>
    /// Position 74, float elements; cleanup 74.
    /// </summary>
    internal static void InitializeFastenergies()
    {
        fastenergies = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup74();
    }

    internal static void DestroyFastenergies()
    {
        DestroyVector(fastenergies);
    }

    /// <summary>
    /// Position 75, float elements; cleanup 75.
    /// </summary>
    internal static void InitializeFastdurations()
    {
        fastdurations = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup75();
    }

    internal static void DestroyFastdurations()
    {
        DestroyVector(fastdurations);
    }

    /// <summary>
    /// Position 76, float elements; cleanup 76.
    /// </summary>
    internal static void InitializeFastrisetimes()
    {
        fastrisetimes = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup76();
    }

    internal static void DestroyFastrisetimes()
    {
        DestroyVector(fastrisetimes);
    }

    /// <summary>
    /// Position 77, float elements; cleanup 77.
    /// </summary>
    internal static void InitializeFastpeaks()
    {
        fastpeaks = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup77();
    }

    internal static void DestroyFastpeaks()
    {
        DestroyVector(fastpeaks);
    }

    /// <summary>
    /// Position 78, the last fast float vector; cleanup 78.
    /// </summary>
    internal static void InitializeFastvalleys()
    {
        fastvalleys = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup78();
    }

    internal static void DestroyFastvalleys()
    {
        DestroyVector(fastvalleys);
    }

    /// <summary>
    /// Position 79, the first fast double vector; cleanup 79.
    /// </summary>
    internal static void InitializeFastmeans()
    {
        fastmeans = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup79();
    }

    internal static void DestroyFastmeans()
    {
        DestroyVector(fastmeans);
    }

    /// <summary>
    /// Position 80, double elements; cleanup 80.
    /// </summary>
    internal static void InitializeFastdeviations()
    {
        fastdeviations = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup80();
    }

    internal static void DestroyFastdeviations()
    {
        DestroyVector(fastdeviations);
    }

    /// <summary>
    /// Position 81, double elements; cleanup 81.
    /// </summary>
    internal static void InitializeFastminimums()
    {
        fastminimums = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup81();
    }

    internal static void DestroyFastminimums()
    {
        DestroyVector(fastminimums);
    }

    /// <summary>
    /// Position 82, double elements; cleanup 82.
    /// </summary>
    internal static void InitializeFastmaximums()
    {
        fastmaximums = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup82();
    }

    internal static void DestroyFastmaximums()
    {
        DestroyVector(fastmaximums);
    }

    /// <summary>
    /// Position 83, double elements; cleanup 83.
    /// </summary>
    internal static void InitializeFastrms()
    {
        fastrms = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup83();
    }

    internal static void DestroyFastrms()
    {
        DestroyVector(fastrms);
    }

    /// <summary>
    /// Position 84, double elements; cleanup 84.
    /// </summary>
    internal static void InitializeFastdamage()
    {
        fastdamage = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup84();
    }

    internal static void DestroyFastdamage()
    {
        DestroyVector(fastdamage);
    }

    /// <summary>
    /// Position 85, double elements; cleanup 85.
    /// </summary>
    internal static void InitializeFasthealth()
    {
        fasthealth = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup85();
    }

    internal static void DestroyFasthealth()
    {
        DestroyVector(fasthealth);
    }

    /// <summary>
    /// Position 86, double elements; cleanup 86.
    /// </summary>
    internal static void InitializeFastthresholds()
    {
        fastthresholds = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup86();
    }

    internal static void DestroyFastthresholds()
    {
        DestroyVector(fastthresholds);
    }

    /// <summary>
    /// Position 87, the last fast double vector; cleanup 87.
    /// </summary>
    internal static void InitializeFastgains()
    {
        fastgains = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup87();
    }

    internal static void DestroyFastgains()
    {
        DestroyVector(fastgains);
    }

    /// <summary>
    /// Position 88, elements are float vectors; cleanup 88.
    /// </summary>
    internal static void InitializeFasthistograms()
    {
        fasthistograms = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup88();
    }

    internal static void DestroyFasthistograms()
    {
        DestroyVector(fasthistograms);
    }

    /// <summary>
    /// Position 89, elements are float vectors; cleanup 89.
    /// </summary>
    internal static void InitializeFastspectra()
    {
        fastspectra = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup89();
    }

    internal static void DestroyFastspectra()
    {
        DestroyVector(fastspectra);
    }

    /// <summary>
    /// Position 90, elements are float vectors; cleanup 90.
    /// </summary>
    internal static void InitializeFastwaveforms()
    {
        fastwaveforms = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup90();
    }

    internal static void DestroyFastwaveforms()
    {
        DestroyVector(fastwaveforms);
    }

    /// <summary>
    /// Position 91, elements are uint vectors; cleanup 91.
    /// </summary>
    internal static void InitializeFastrainflow()
    {
        fastrainflow = ConstructVector((std.vector_vector_uint*)@new(16));
        RegisterStaticCleanup91();
    }

    internal static void DestroyFastrainflow()
    {
        DestroyVector(fastrainflow);
    }

    /// <summary>
    /// Position 92, elements are uint vectors; cleanup 92.
    /// </summary>
    internal static void InitializeFastcycles()
    {
        fastcycles = ConstructVector((std.vector_vector_uint*)@new(16));
        RegisterStaticCleanup92();
    }

    internal static void DestroyFastcycles()
    {
        DestroyVector(fastcycles);
    }

    /// <summary>
    /// Position 93, 176-byte weibullstorage elements; cleanup 93.
    /// </summary>
    internal static void InitializeFastweibull()
    {
        fastweibull = ConstructVector((std.vector_weibullstorage*)@new(16));
        RegisterStaticCleanup93();
    }

    internal static void DestroyFastweibull()
    {
        DestroyVector(fastweibull);
    }

    /// <summary>
    /// Position 94, 176-byte elements; cleanup 94.
    /// </summary>
    internal static void InitializeFastweibullfits()
    {
        fastweibullfits = ConstructVector((std.vector_weibullstorage*)@new(16));
        RegisterStaticCleanup94();
    }

    internal static void DestroyFastweibullfits()
    {
        DestroyVector(fastweibullfits);
    }

    /// <summary>
    /// Position 95, string elements; cleanup 95.
    /// </summary>
    internal static void InitializeFastunits()
    {
        fastunits = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup95();
    }

    internal static void DestroyFastunits()
    {
        DestroyVector(fastunits);
    }

    /// <summary>
    /// Position 96, the last of the fast block; cleanup 96.
    /// </summary>
    internal static void InitializeFastdescriptions()
    {
        fastdescriptions = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup96();
    }

    internal static void DestroyFastdescriptions()
    {
        DestroyVector(fastdescriptions);
    }

    /// <summary>
    /// Position 97, outside the speed blocks; 176-byte weibullstorage elements; cleanup 97.
    /// </summary>
    internal static void InitializeWeibullstore()
    {
        weibullstore = ConstructVector((std.vector_weibullstorage*)@new(16));
        RegisterStaticCleanup97();
    }

    /// <summary>
    /// Like every Destroy method here, this leaves the static pointer holding its old address.
    /// </summary>
    internal static void DestroyWeibullstore()
    {
        DestroyVector(weibullstore);
    }

    /// <summary>
    /// Position 98, the last initializer, with string elements; its cleanup number, 98, equals the
    /// array's length.
    /// </summary>
    internal static void InitializeAlarmlog()
    {
        alarmlog = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup98();
    }

    /// <summary>
    /// Destroys the object that the final initializer built.
    /// </summary>
    internal static void DestroyAlarmlog()
    {
        DestroyVector(alarmlog);
    }
}
