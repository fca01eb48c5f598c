// Glue between the program's FLTK records and real FLTK 1.3 widgets (Debian's libfltk). Each record is
// 128 bytes in the program's low heap: the real widget's pointer at +0, the managed callback at +8,
// then the fields at the offsets the program reads (labeltype +38, type +56, box +58, when +59,
// Fl_Input_ value +68 and type +110, Fl_Button value +72 and down_box +74, Fl_Valuator value +72,
// minimum +88 and maximum +96, Fl_Browser_ has_scrollbar +114). FLTK does the real work.
#include <FL/Fl.H>
#include <FL/Fl_Box.H>
#include <FL/Fl_Browser.H>
#include <FL/Fl_Check_Browser.H>
#include <FL/Fl_Double_Window.H>
#include <FL/Fl_Input.H>
#include <FL/Fl_Output.H>
#include <FL/Fl_PNG_Image.H>
#include <FL/Fl_Round_Button.H>
#include <FL/Fl_Scrollbar.H>
#include <FL/Fl_Tabs.H>
#include <stdint.h>
#include <string.h>

static void (*dispatch_callback)(void *record);
static void (*dispatch_timeout)(int token, int data);

static Fl_Widget *widget_of(void *record) { return *(Fl_Widget **)record; }
static double &double_at(void *record, int offset) { return *(double *)((uchar *)record + offset); }
static uchar &byte_at(void *record, int offset) { return ((uchar *)record)[offset]; }

// Fl_Browser_'s item heights and box are protected; this view reads them.
struct BrowserView : Fl_Browser_ {
    int scroll_range() { int X, Y, Ww, H; bbox(X, Y, Ww, H); return full_height() > H ? full_height() - H : 0; }
};

static void pull(void *record)
{
    Fl_Widget *w = widget_of(record);
    byte_at(record, 38) = w->labeltype(); byte_at(record, 56) = w->type(); byte_at(record, 58) = w->box(); byte_at(record, 59) = w->when();
    if (Fl_Valuator *v = dynamic_cast<Fl_Valuator *>(w)) { double_at(record, 72) = v->value(); double_at(record, 88) = v->minimum(); double_at(record, 96) = v->maximum(); }
    if (Fl_Button *b = dynamic_cast<Fl_Button *>(w)) { byte_at(record, 72) = b->value(); byte_at(record, 74) = b->down_box(); }
    if (Fl_Browser_ *b = dynamic_cast<Fl_Browser_ *>(w)) byte_at(record, 114) = b->has_scrollbar();
    if (Fl_Input_ *i = dynamic_cast<Fl_Input_ *>(w)) byte_at(record, 110) = i->input_type();
}

static void push(void *record)
{
    Fl_Widget *w = widget_of(record);
    w->labeltype((Fl_Labeltype)byte_at(record, 38)); w->type(byte_at(record, 56)); w->box((Fl_Boxtype)byte_at(record, 58)); w->when(byte_at(record, 59));
    if (Fl_Valuator *v = dynamic_cast<Fl_Valuator *>(w)) { v->bounds(double_at(record, 88), double_at(record, 96)); v->value(double_at(record, 72)); }
    if (Fl_Button *b = dynamic_cast<Fl_Button *>(w)) { b->value(byte_at(record, 72)); b->down_box((Fl_Boxtype)byte_at(record, 74)); }
    if (Fl_Browser_ *b = dynamic_cast<Fl_Browser_ *>(w)) b->has_scrollbar(byte_at(record, 114));
    if (Fl_Input_ *i = dynamic_cast<Fl_Input_ *>(w)) i->input_type(byte_at(record, 110));
    w->redraw();
}

static void push_all(Fl_Widget *w)
{
    if (w->user_data()) push(w->user_data());
    if (Fl_Group *g = w->as_group())
        for (int i = 0; i < g->children(); i++) push_all(g->child(i));
}

static void callback(Fl_Widget *w, void *record)
{
    if (Fl_Valuator *v = dynamic_cast<Fl_Valuator *>(w)) double_at(record, 72) = v->value();
    dispatch_callback(record);
}

static void timeout(void *packed)
{
    dispatch_timeout((int)((uintptr_t)packed >> 32), (int)(uint32_t)(uintptr_t)packed);
}

static void *pack(int token, int data) { return (void *)(((uintptr_t)(uint32_t)token << 32) | (uint32_t)data); }

extern "C" {
void fl_dispatchers(void (*c)(void *), void (*t)(int, int)) { dispatch_callback = c; dispatch_timeout = t; }

void fl_new(void *record, const char *kind, int x, int y, int w, int h, const char *label)
{
    Fl_Widget *o;
    if (!strcmp(kind, "Fl_Double_Window")) o = new Fl_Double_Window(x, y, w, h);
    else if (!strcmp(kind, "Fl_Window")) o = new Fl_Window(x, y, w, h);
    else if (!strcmp(kind, "Fl_Tabs")) o = new Fl_Tabs(x, y, w, h);
    else if (!strcmp(kind, "Fl_Group")) o = new Fl_Group(x, y, w, h);
    else if (!strcmp(kind, "Fl_Browser")) o = new Fl_Browser(x, y, w, h);
    else if (!strcmp(kind, "Fl_Check_Browser")) o = new Fl_Check_Browser(x, y, w, h);
    else if (!strcmp(kind, "Fl_Scrollbar")) o = new Fl_Scrollbar(x, y, w, h);
    else if (!strcmp(kind, "Fl_Round_Button")) o = new Fl_Round_Button(x, y, w, h);
    else if (!strcmp(kind, "Fl_Button")) o = new Fl_Button(x, y, w, h);
    else o = new Fl_Box(x, y, w, h);
    memset(record, 0, 128);
    *(Fl_Widget **)record = o;
    o->copy_label(label);
    o->user_data(record);
    pull(record);
}

void fl_callback(void *record) { widget_of(record)->callback(callback, record); }
void fl_do_callback(void *record) { widget_of(record)->do_callback(); }
void fl_delete(void *record) { delete widget_of(record); *(Fl_Widget **)record = 0; }
void fl_redraw(void *record) { push(record); }
void fl_end(void *record) { widget_of(record)->as_group()->end(); }
void fl_show(void *record) { push_all(widget_of(record)); widget_of(record)->show(); }
int fl_shown(void *record) { return widget_of(record)->visible(); }
int fl_run() { return Fl::run(); }
void fl_image(void *record, const char *file) { widget_of(record)->image(new Fl_PNG_Image(file)); }

void fl_add(void *record, const char *text, int checked)
{
    if (Fl_Check_Browser *c = dynamic_cast<Fl_Check_Browser *>(widget_of(record))) c->add(text, checked);
    else ((Fl_Browser *)widget_of(record))->add(text);
}

void fl_clear(void *record)
{
    if (Fl_Check_Browser *c = dynamic_cast<Fl_Check_Browser *>(widget_of(record))) c->clear();
    else ((Fl_Browser *)widget_of(record))->clear();
}

int fl_size(void *record)
{
    if (Fl_Check_Browser *c = dynamic_cast<Fl_Check_Browser *>(widget_of(record))) return c->nitems();
    return ((Fl_Browser *)widget_of(record))->size();
}

const char *fl_text(void *record, int line)
{
    if (Fl_Check_Browser *c = dynamic_cast<Fl_Check_Browser *>(widget_of(record))) return c->text(line);
    return ((Fl_Browser *)widget_of(record))->text(line);
}

void *fl_parent(void *record) { return widget_of(record)->parent()->user_data(); }

void *fl_find(void *record, const char *label)
{
    Fl_Widget *w = widget_of(record);
    if (w->label() && !strcmp(w->label(), label)) return record;
    if (Fl_Group *g = w->as_group())
        for (int i = 0; i < g->children(); i++)
            if (void *found = g->child(i)->user_data() ? fl_find(g->child(i)->user_data(), label) : 0) return found;
    return 0;
}

int fl_checked(void *record, int line) { return ((Fl_Check_Browser *)widget_of(record))->checked(line); }
void fl_check_all(void *record) { ((Fl_Check_Browser *)widget_of(record))->check_all(); }
void fl_check_none(void *record) { ((Fl_Check_Browser *)widget_of(record))->check_none(); }
void fl_position(void *record, int position) { ((Fl_Browser_ *)widget_of(record))->position(position); }
int fl_get_position(void *record) { return ((Fl_Browser_ *)widget_of(record))->position(); }
int fl_scroll_range(void *record) { return static_cast<BrowserView *>((Fl_Browser_ *)widget_of(record))->scroll_range(); }
void fl_add_timeout(double t, int token, int data) { Fl::add_timeout(t, timeout, pack(token, data)); }
void fl_remove_timeout(int token, int data) { Fl::remove_timeout(timeout, pack(token, data)); }
int fl_has_timeout(int token, int data) { return Fl::has_timeout(timeout, pack(token, data)); }
}
