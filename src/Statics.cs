// The program's static objects: each lives in the low heap (its address goes into 4-byte words), is
// built by its initializer, which the startup runs from __xc_mp in this order, and is destroyed by the
// cleanup that its RegisterStaticCleanupNN registers.
internal unsafe partial class Module1
{
    internal static std.basic_string*
        aeconfigfile, damagesumfile, statslogfile, gagelocationfile, igortextfile;
    internal static std.vector_string*
        slowchannels, mediumchannels, fastchannels, damagechannels, statslogchannels,
        slowunits, slowdescriptions, mediumunits, mediumdescriptions, fastunits,
        fastdescriptions, alarmlog;
    internal static std.vector_double*
        damagevalues, slowmeans, slowdeviations, slowminimums, slowmaximums,
        slowrms, slowdamage, slowhealth, slowthresholds, slowgains,
        mediummeans, mediumdeviations, mediumminimums, mediummaximums, mediumrms,
        mediumdamage, mediumhealth, mediumthresholds, mediumgains, fastmeans,
        fastdeviations, fastminimums, fastmaximums, fastrms, fastdamage,
        fasthealth, fastthresholds, fastgains;
    internal static std.vector_statslogline* statslog;
    internal static std.vector_int*
        slowhits, slowcounts, slowoverranges, slowdropouts, mediumhits,
        mediumcounts, mediumoverranges, mediumdropouts, fasthits, fastcounts,
        fastoverranges, fastdropouts;
    internal static std.vector_float*
        slowamplitudes, slowenergies, slowdurations, slowrisetimes, slowpeaks,
        slowvalleys, mediumamplitudes, mediumenergies, mediumdurations, mediumrisetimes,
        mediumpeaks, mediumvalleys, fastamplitudes, fastenergies, fastdurations,
        fastrisetimes, fastpeaks, fastvalleys;
    internal static std.vector_vector_float*
        slowhistograms, slowspectra, slowwaveforms, mediumhistograms, mediumspectra,
        mediumwaveforms, fasthistograms, fastspectra, fastwaveforms;
    internal static std.vector_vector_uint*
        slowrainflow, slowcycles, mediumrainflow, mediumcycles, fastrainflow,
        fastcycles;
    internal static std.vector_weibullstorage*
        slowweibull, slowweibullfits, mediumweibull, mediumweibullfits, fastweibull,
        fastweibullfits, weibullstore;

    internal static System.Action[] __xc_mp =
    {
        axc, axe, axg, axi, axk, axm, axo, axq, axs, axu,
        axw, axy, aya, ayc, aye, ayg, ayi, ayk, aym, ayo,
        ayq, ays, ayu, ayw, ayy, aza, azc, aze, azg, azi,
        azk, azm, azo, azq, azs, azu, azw, azy, baa, bac,
        bae, bag, bai, bak, bam, bao, baq, bas, bau, baw,
        bay, bba, bbc, bbe, bbg, bbi, bbk, bbm, bbo, bbq,
        bbs, bbu, bbw, bby, bca, bcc, bce, bcg, bci, bck,
        bcm, bco, bcq, bcs, bcu, bcw, bcy, bda, bdc, bde,
        bdg, bdi, bdk, bdm, bdo, bdq, bds, bdu, bdw, bdy,
        bea, bec, bee, beg, bei, bek, ben, bep,
    };

    internal static void axc()
    {
        aeconfigfile = ConstructString((std.basic_string*)@new(28), "aeconfig.csv");
        RegisterStaticCleanup01();
    }

    internal static void axd()
    {
        DestroyString(aeconfigfile);
    }

    internal static void axe()
    {
        damagesumfile = ConstructString((std.basic_string*)@new(28), "damagesum.csv");
        RegisterStaticCleanup02();
    }

    internal static void axf()
    {
        DestroyString(damagesumfile);
    }

    internal static void axg()
    {
        statslogfile = ConstructString((std.basic_string*)@new(28), "statslog.csv");
        RegisterStaticCleanup03();
    }

    internal static void axh()
    {
        DestroyString(statslogfile);
    }

    internal static void axi()
    {
        gagelocationfile = ConstructString((std.basic_string*)@new(28), "gagelocation.png");
        RegisterStaticCleanup04();
    }

    internal static void axj()
    {
        DestroyString(gagelocationfile);
    }

    internal static void axk()
    {
        igortextfile = ConstructString((std.basic_string*)@new(28), "monitor.itx");
        RegisterStaticCleanup05();
    }

    internal static void axl()
    {
        DestroyString(igortextfile);
    }

    internal static void axm()
    {
        slowchannels = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup06();
    }

    internal static void axn()
    {
        DestroyVector(slowchannels);
    }

    internal static void axo()
    {
        mediumchannels = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup07();
    }

    internal static void axp()
    {
        DestroyVector(mediumchannels);
    }

    internal static void axq()
    {
        fastchannels = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup08();
    }

    internal static void axr()
    {
        DestroyVector(fastchannels);
    }

    internal static void axs()
    {
        damagechannels = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup09();
    }

    internal static void axt()
    {
        DestroyVector(damagechannels);
    }

    internal static void axu()
    {
        damagevalues = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup10();
    }

    internal static void axv()
    {
        DestroyVector(damagevalues);
    }

    internal static void axw()
    {
        statslogchannels = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup11();
    }

    internal static void axx()
    {
        DestroyVector(statslogchannels);
    }

    internal static void axy()
    {
        statslog = ConstructVector((std.vector_statslogline*)@new(16));
        RegisterStaticCleanup12();
    }

    internal static void axz()
    {
        DestroyVector(statslog);
    }

    internal static void aya()
    {
        slowhits = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup13();
    }

    internal static void ayb()
    {
        DestroyVector(slowhits);
    }

    internal static void ayc()
    {
        slowcounts = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup14();
    }

    internal static void ayd()
    {
        DestroyVector(slowcounts);
    }

    internal static void aye()
    {
        slowoverranges = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup15();
    }

    internal static void ayf()
    {
        DestroyVector(slowoverranges);
    }

    internal static void ayg()
    {
        slowdropouts = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup16();
    }

    internal static void ayh()
    {
        DestroyVector(slowdropouts);
    }

    internal static void ayi()
    {
        slowamplitudes = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup17();
    }

    internal static void ayj()
    {
        DestroyVector(slowamplitudes);
    }

    internal static void ayk()
    {
        slowenergies = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup18();
    }

    internal static void ayl()
    {
        DestroyVector(slowenergies);
    }

    internal static void aym()
    {
        slowdurations = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup19();
    }

    internal static void ayn()
    {
        DestroyVector(slowdurations);
    }

    internal static void ayo()
    {
        slowrisetimes = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup20();
    }

    internal static void ayp()
    {
        DestroyVector(slowrisetimes);
    }

    internal static void ayq()
    {
        slowpeaks = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup21();
    }

    internal static void ayr()
    {
        DestroyVector(slowpeaks);
    }

    internal static void ays()
    {
        slowvalleys = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup22();
    }

    internal static void ayt()
    {
        DestroyVector(slowvalleys);
    }

    internal static void ayu()
    {
        slowmeans = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup23();
    }

    internal static void ayv()
    {
        DestroyVector(slowmeans);
    }

    internal static void ayw()
    {
        slowdeviations = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup24();
    }

    internal static void ayx()
    {
        DestroyVector(slowdeviations);
    }

    internal static void ayy()
    {
        slowminimums = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup25();
    }

    internal static void ayz()
    {
        DestroyVector(slowminimums);
    }

    internal static void aza()
    {
        slowmaximums = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup26();
    }

    internal static void azb()
    {
        DestroyVector(slowmaximums);
    }

    internal static void azc()
    {
        slowrms = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup27();
    }

    internal static void azd()
    {
        DestroyVector(slowrms);
    }

    internal static void aze()
    {
        slowdamage = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup28();
    }

    internal static void azf()
    {
        DestroyVector(slowdamage);
    }

    internal static void azg()
    {
        slowhealth = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup29();
    }

    internal static void azh()
    {
        DestroyVector(slowhealth);
    }

    internal static void azi()
    {
        slowthresholds = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup30();
    }

    internal static void azj()
    {
        DestroyVector(slowthresholds);
    }

    internal static void azk()
    {
        slowgains = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup31();
    }

    internal static void azl()
    {
        DestroyVector(slowgains);
    }

    internal static void azm()
    {
        slowhistograms = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup32();
    }

    internal static void azn()
    {
        DestroyVector(slowhistograms);
    }

    internal static void azo()
    {
        slowspectra = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup33();
    }

    internal static void azp()
    {
        DestroyVector(slowspectra);
    }

    internal static void azq()
    {
        slowwaveforms = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup34();
    }

    internal static void azr()
    {
        DestroyVector(slowwaveforms);
    }

    internal static void azs()
    {
        slowrainflow = ConstructVector((std.vector_vector_uint*)@new(16));
        RegisterStaticCleanup35();
    }

    internal static void azt()
    {
        DestroyVector(slowrainflow);
    }

    internal static void azu()
    {
        slowcycles = ConstructVector((std.vector_vector_uint*)@new(16));
        RegisterStaticCleanup36();
    }

    internal static void azv()
    {
        DestroyVector(slowcycles);
    }

    internal static void azw()
    {
        slowweibull = ConstructVector((std.vector_weibullstorage*)@new(16));
        RegisterStaticCleanup37();
    }

    internal static void azx()
    {
        DestroyVector(slowweibull);
    }

    internal static void azy()
    {
        slowweibullfits = ConstructVector((std.vector_weibullstorage*)@new(16));
        RegisterStaticCleanup38();
    }

    internal static void azz()
    {
        DestroyVector(slowweibullfits);
    }

    internal static void baa()
    {
        slowunits = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup39();
    }

    internal static void bab()
    {
        DestroyVector(slowunits);
    }

    internal static void bac()
    {
        slowdescriptions = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup40();
    }

    internal static void bad()
    {
        DestroyVector(slowdescriptions);
    }

    internal static void bae()
    {
        mediumhits = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup41();
    }

    internal static void baf()
    {
        DestroyVector(mediumhits);
    }

    internal static void bag()
    {
        mediumcounts = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup42();
    }

    internal static void bah()
    {
        DestroyVector(mediumcounts);
    }

    internal static void bai()
    {
        mediumoverranges = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup43();
    }

    internal static void baj()
    {
        DestroyVector(mediumoverranges);
    }

    internal static void bak()
    {
        mediumdropouts = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup44();
    }

    internal static void bal()
    {
        DestroyVector(mediumdropouts);
    }

    internal static void bam()
    {
        mediumamplitudes = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup45();
    }

    internal static void ban()
    {
        DestroyVector(mediumamplitudes);
    }

    internal static void bao()
    {
        mediumenergies = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup46();
    }

    internal static void bap()
    {
        DestroyVector(mediumenergies);
    }

    internal static void baq()
    {
        mediumdurations = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup47();
    }

    internal static void bar()
    {
        DestroyVector(mediumdurations);
    }

    internal static void bas()
    {
        mediumrisetimes = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup48();
    }

    internal static void bat()
    {
        DestroyVector(mediumrisetimes);
    }

    internal static void bau()
    {
        mediumpeaks = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup49();
    }

    internal static void bav()
    {
        DestroyVector(mediumpeaks);
    }

    internal static void baw()
    {
        mediumvalleys = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup50();
    }

    internal static void bax()
    {
        DestroyVector(mediumvalleys);
    }

    internal static void bay()
    {
        mediummeans = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup51();
    }

    internal static void baz()
    {
        DestroyVector(mediummeans);
    }

    internal static void bba()
    {
        mediumdeviations = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup52();
    }

    internal static void bbb()
    {
        DestroyVector(mediumdeviations);
    }

    internal static void bbc()
    {
        mediumminimums = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup53();
    }

    internal static void bbd()
    {
        DestroyVector(mediumminimums);
    }

    internal static void bbe()
    {
        mediummaximums = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup54();
    }

    internal static void bbf()
    {
        DestroyVector(mediummaximums);
    }

    internal static void bbg()
    {
        mediumrms = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup55();
    }

    internal static void bbh()
    {
        DestroyVector(mediumrms);
    }

    internal static void bbi()
    {
        mediumdamage = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup56();
    }

    internal static void bbj()
    {
        DestroyVector(mediumdamage);
    }

    internal static void bbk()
    {
        mediumhealth = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup57();
    }

    internal static void bbl()
    {
        DestroyVector(mediumhealth);
    }

    internal static void bbm()
    {
        mediumthresholds = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup58();
    }

    internal static void bbn()
    {
        DestroyVector(mediumthresholds);
    }

    internal static void bbo()
    {
        mediumgains = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup59();
    }

    internal static void bbp()
    {
        DestroyVector(mediumgains);
    }

    internal static void bbq()
    {
        mediumhistograms = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup60();
    }

    internal static void bbr()
    {
        DestroyVector(mediumhistograms);
    }

    internal static void bbs()
    {
        mediumspectra = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup61();
    }

    internal static void bbt()
    {
        DestroyVector(mediumspectra);
    }

    internal static void bbu()
    {
        mediumwaveforms = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup62();
    }

    internal static void bbv()
    {
        DestroyVector(mediumwaveforms);
    }

    internal static void bbw()
    {
        mediumrainflow = ConstructVector((std.vector_vector_uint*)@new(16));
        RegisterStaticCleanup63();
    }

    internal static void bbx()
    {
        DestroyVector(mediumrainflow);
    }

    internal static void bby()
    {
        mediumcycles = ConstructVector((std.vector_vector_uint*)@new(16));
        RegisterStaticCleanup64();
    }

    internal static void bbz()
    {
        DestroyVector(mediumcycles);
    }

    internal static void bca()
    {
        mediumweibull = ConstructVector((std.vector_weibullstorage*)@new(16));
        RegisterStaticCleanup65();
    }

    internal static void bcb()
    {
        DestroyVector(mediumweibull);
    }

    internal static void bcc()
    {
        mediumweibullfits = ConstructVector((std.vector_weibullstorage*)@new(16));
        RegisterStaticCleanup66();
    }

    internal static void bcd()
    {
        DestroyVector(mediumweibullfits);
    }

    internal static void bce()
    {
        mediumunits = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup67();
    }

    internal static void bcf()
    {
        DestroyVector(mediumunits);
    }

    internal static void bcg()
    {
        mediumdescriptions = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup68();
    }

    internal static void bch()
    {
        DestroyVector(mediumdescriptions);
    }

    internal static void bci()
    {
        fasthits = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup69();
    }

    internal static void bcj()
    {
        DestroyVector(fasthits);
    }

    internal static void bck()
    {
        fastcounts = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup70();
    }

    internal static void bcl()
    {
        DestroyVector(fastcounts);
    }

    internal static void bcm()
    {
        fastoverranges = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup71();
    }

    internal static void bcn()
    {
        DestroyVector(fastoverranges);
    }

    internal static void bco()
    {
        fastdropouts = ConstructVector((std.vector_int*)@new(16));
        RegisterStaticCleanup72();
    }

    internal static void bcp()
    {
        DestroyVector(fastdropouts);
    }

    internal static void bcq()
    {
        fastamplitudes = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup73();
    }

    internal static void bcr()
    {
        DestroyVector(fastamplitudes);
    }

    internal static void bcs()
    {
        fastenergies = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup74();
    }

    internal static void bct()
    {
        DestroyVector(fastenergies);
    }

    internal static void bcu()
    {
        fastdurations = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup75();
    }

    internal static void bcv()
    {
        DestroyVector(fastdurations);
    }

    internal static void bcw()
    {
        fastrisetimes = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup76();
    }

    internal static void bcx()
    {
        DestroyVector(fastrisetimes);
    }

    internal static void bcy()
    {
        fastpeaks = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup77();
    }

    internal static void bcz()
    {
        DestroyVector(fastpeaks);
    }

    internal static void bda()
    {
        fastvalleys = ConstructVector((std.vector_float*)@new(16));
        RegisterStaticCleanup78();
    }

    internal static void bdb()
    {
        DestroyVector(fastvalleys);
    }

    internal static void bdc()
    {
        fastmeans = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup79();
    }

    internal static void bdd()
    {
        DestroyVector(fastmeans);
    }

    internal static void bde()
    {
        fastdeviations = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup80();
    }

    internal static void bdf()
    {
        DestroyVector(fastdeviations);
    }

    internal static void bdg()
    {
        fastminimums = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup81();
    }

    internal static void bdh()
    {
        DestroyVector(fastminimums);
    }

    internal static void bdi()
    {
        fastmaximums = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup82();
    }

    internal static void bdj()
    {
        DestroyVector(fastmaximums);
    }

    internal static void bdk()
    {
        fastrms = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup83();
    }

    internal static void bdl()
    {
        DestroyVector(fastrms);
    }

    internal static void bdm()
    {
        fastdamage = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup84();
    }

    internal static void bdn()
    {
        DestroyVector(fastdamage);
    }

    internal static void bdo()
    {
        fasthealth = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup85();
    }

    internal static void bdp()
    {
        DestroyVector(fasthealth);
    }

    internal static void bdq()
    {
        fastthresholds = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup86();
    }

    internal static void bdr()
    {
        DestroyVector(fastthresholds);
    }

    internal static void bds()
    {
        fastgains = ConstructVector((std.vector_double*)@new(16));
        RegisterStaticCleanup87();
    }

    internal static void bdt()
    {
        DestroyVector(fastgains);
    }

    internal static void bdu()
    {
        fasthistograms = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup88();
    }

    internal static void bdv()
    {
        DestroyVector(fasthistograms);
    }

    internal static void bdw()
    {
        fastspectra = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup89();
    }

    internal static void bdx()
    {
        DestroyVector(fastspectra);
    }

    internal static void bdy()
    {
        fastwaveforms = ConstructVector((std.vector_vector_float*)@new(16));
        RegisterStaticCleanup90();
    }

    internal static void bdz()
    {
        DestroyVector(fastwaveforms);
    }

    internal static void bea()
    {
        fastrainflow = ConstructVector((std.vector_vector_uint*)@new(16));
        RegisterStaticCleanup91();
    }

    internal static void beb()
    {
        DestroyVector(fastrainflow);
    }

    internal static void bec()
    {
        fastcycles = ConstructVector((std.vector_vector_uint*)@new(16));
        RegisterStaticCleanup92();
    }

    internal static void bed()
    {
        DestroyVector(fastcycles);
    }

    internal static void bee()
    {
        fastweibull = ConstructVector((std.vector_weibullstorage*)@new(16));
        RegisterStaticCleanup93();
    }

    internal static void bef()
    {
        DestroyVector(fastweibull);
    }

    internal static void beg()
    {
        fastweibullfits = ConstructVector((std.vector_weibullstorage*)@new(16));
        RegisterStaticCleanup94();
    }

    internal static void beh()
    {
        DestroyVector(fastweibullfits);
    }

    internal static void bei()
    {
        fastunits = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup95();
    }

    internal static void bej()
    {
        DestroyVector(fastunits);
    }

    internal static void bek()
    {
        fastdescriptions = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup96();
    }

    internal static void bel()
    {
        DestroyVector(fastdescriptions);
    }

    internal static void ben()
    {
        weibullstore = ConstructVector((std.vector_weibullstorage*)@new(16));
        RegisterStaticCleanup97();
    }

    internal static void beo()
    {
        DestroyVector(weibullstore);
    }

    internal static void bep()
    {
        alarmlog = ConstructVector((std.vector_string*)@new(16));
        RegisterStaticCleanup98();
    }

    internal static void beq()
    {
        DestroyVector(alarmlog);
    }
}
